/*
 * Loads the EF Core module and sets the provider hook so that a context opens SQLite on the
 * connection string it is given, which the tests point at a temp file.
 */
using Microsoft.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;
using Volo.Abp.Modularity;

namespace Zalvotia.Highway.MaintenanceVehicle.EntityFrameworkCore
{
    [DependsOn(typeof(MaintenanceVehicleEntityFrameworkCoreModule))]
    public class MaintenanceVehicleTestModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpDbContextOptions>(options =>
                options.Provider = (builder, connectionString) => builder.UseSqlite(connectionString));
        }
    }
}
