/*
 * Root module of the example: it loads the EF Core module and sets the provider hook so that a
 * context is configured with UseSqlite on the connection string it is handed.
 */
using Microsoft.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;
using Volo.Abp.Modularity;
using Zalvotia.Highway.MaintenanceVehicle.EntityFrameworkCore;

namespace Zalvotia.Highway.MaintenanceVehicle.Example
{
    [DependsOn(typeof(MaintenanceVehicleEntityFrameworkCoreModule))]
    public class ExampleModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpDbContextOptions>(options =>
                options.Provider = (builder, connectionString) => builder.UseSqlite(connectionString));
        }
    }
}
