/*
 * The concrete EF Core context behind IMaintenanceVehicleDbContext, exposing the same five sets.
 * Its model is built in one place: the framework's base setup first, then the table mappings from
 * ConfigureMaintenanceVehicle.
 */
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Data;
using Volo.Abp.EntityFrameworkCore;
using Zalvotia.Highway.MaintenanceVehicle.Teams;
using Zalvotia.Highway.MaintenanceVehicle.Records;
using Zalvotia.Highway.MaintenanceVehicle.Notices;

namespace Zalvotia.Highway.MaintenanceVehicle.EntityFrameworkCore
{
    /// <summary>
    /// This carries the same connection string name as the interface, so the context and the
    /// repositories that resolve it use one database.
    /// </summary>
    [ConnectionStringName("MaintenanceVehicle")]
    public class MaintenanceVehicleDbContext : AbpDbContext<MaintenanceVehicleDbContext>, IMaintenanceVehicleDbContext
    {
        public DbSet<HmvTeam> HmvTeams { get; set; }
        public DbSet<HmvTeamVehicle> HmvTeamVehicles { get; set; }
        public DbSet<HmvRecord> HmvRecords { get; set; }
        public DbSet<HmvNotice> HmvNotices { get; set; }
        public DbSet<HmvNoticeVehicle> HmvNoticeVehicles { get; set; }

        public MaintenanceVehicleDbContext(DbContextOptions<MaintenanceVehicleDbContext> options)
            : base(options)
        {
        }

        protected override void OnModelCreating(ModelBuilder builder)
        {
            // The base call is kept ahead of the module mapping so that the framework's own model
            // setup still runs.
            base.OnModelCreating(builder);

            // No options action is passed, so the prefix and schema come unchanged from
            // MaintenanceVehicleDbProperties.
            builder.ConfigureMaintenanceVehicle();
        }
    }
}
