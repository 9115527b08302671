/*
 * Registers the maintenance vehicle context with dependency injection and binds each entity to its
 * own repository class. Injecting a repository for one of these entities then yields the class
 * named here, built on the registered context.
 */
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;
using Volo.Abp.EntityFrameworkCore;
using Zalvotia.Highway.MaintenanceVehicle.Teams;
using Zalvotia.Highway.MaintenanceVehicle.Records;
using Zalvotia.Highway.MaintenanceVehicle.Notices;

namespace Zalvotia.Highway.MaintenanceVehicle.EntityFrameworkCore
{
    /// <summary>
    /// The domain module and the EF Core module are configured before this one, so the entities and
    /// the AddAbpDbContext infrastructure exist when ConfigureServices runs.
    /// </summary>
    [DependsOn(
        typeof(MaintenanceVehicleDomainModule),
        typeof(AbpEntityFrameworkCoreModule)
        )]
    public class MaintenanceVehicleEntityFrameworkCoreModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.AddAbpDbContext<MaintenanceVehicleDbContext>(options =>
            {
                // AddRepository puts the custom class in place of the generic default repository
                // for that entity; each of the five calls follows this pattern.
                options.AddRepository<HmvTeam, HmvTeamRepository>();

                options.AddRepository<HmvTeamVehicle, HmvTeamVehicleRepository>();

                options.AddRepository<HmvRecord, HmvRecordRepository>();

                options.AddRepository<HmvNotice, HmvNoticeRepository>();

                options.AddRepository<HmvNoticeVehicle, HmvNoticeVehicleRepository>();
            });
        }
    }
}
