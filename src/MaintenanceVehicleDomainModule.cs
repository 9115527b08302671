/*
 * Empty ABP module that configures no services of its own.
 */
using Volo.Abp.Modularity;

namespace Zalvotia.Highway.MaintenanceVehicle
{
    public class MaintenanceVehicleDomainModule : AbpModule
    {
    }
}
