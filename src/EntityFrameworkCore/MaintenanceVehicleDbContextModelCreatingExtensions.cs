/*
 * Maps each of the five entities to a table whose name joins a shared prefix to a fixed entity
 * name, placed in a shared schema, and applies the framework conventions to each. The options
 * start from MaintenanceVehicleDbProperties, and a caller's action may change them before any
 * mapping reads them.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Volo.Abp;
using Volo.Abp.EntityFrameworkCore.Modeling;
using Zalvotia.Highway.MaintenanceVehicle.Teams;
using Zalvotia.Highway.MaintenanceVehicle.Records;
using Zalvotia.Highway.MaintenanceVehicle.Notices;

namespace Zalvotia.Highway.MaintenanceVehicle.EntityFrameworkCore
{
    public static class MaintenanceVehicleDbContextModelCreatingExtensions
    {
        public static void ConfigureMaintenanceVehicle(
            this ModelBuilder builder,
            Action<MaintenanceVehicleModelBuilderConfigurationOptions> optionsAction = null)
        {
            Check.NotNull(builder, nameof(builder));

            // The options are built before any entity is mapped, because every ToTable call below
            // reads TablePrefix and Schema from this one object.
            var options = new MaintenanceVehicleModelBuilderConfigurationOptions(
                MaintenanceVehicleDbProperties.DbTablePrefix,
                MaintenanceVehicleDbProperties.DbSchema
            );

            // A null action skips this step and keeps the defaults; a given action must run here,
            // before the mappings, for its changes to take effect.
            optionsAction?.Invoke(options);

            builder.Entity<HmvTeam>(b =>
            {
                // With a prefix of "App" the table name becomes "AppHmvTeams"; the other four
                // entities follow the same pattern.
                b.ToTable(options.TablePrefix + "HmvTeams", options.Schema);

                b.ConfigureByConvention();
            });

            builder.Entity<HmvTeamVehicle>(b =>
            {
                b.ToTable(options.TablePrefix + "HmvTeamVehicles", options.Schema);

                b.ConfigureByConvention();
            });

            builder.Entity<HmvRecord>(b =>
            {
                b.ToTable(options.TablePrefix + "HmvRecords", options.Schema);

                b.ConfigureByConvention();
            });

            builder.Entity<HmvNotice>(b =>
            {
                b.ToTable(options.TablePrefix + "HmvNotices", options.Schema);

                b.ConfigureByConvention();
            });

            builder.Entity<HmvNoticeVehicle>(b =>
            {
                b.ToTable(options.TablePrefix + "HmvNoticeVehicles", options.Schema);

                b.ConfigureByConvention();
                // HmvNoticeVehicle is keyed by the pair of NoticeId and VehicleId, so a second row
                // with the same pair is a key conflict when saving.
                b.HasKey(e => new { e.NoticeId, e.VehicleId });
            });
        }
    }
}
