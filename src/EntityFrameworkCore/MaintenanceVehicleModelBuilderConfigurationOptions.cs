/*
 * Holds the table prefix and schema that ConfigureMaintenanceVehicle reads. Built without
 * arguments, it adds no prefix and leaves the schema null, so the provider's default schema
 * applies.
 */
using Volo.Abp.EntityFrameworkCore.Modeling;

namespace Zalvotia.Highway.MaintenanceVehicle.EntityFrameworkCore
{
    public class MaintenanceVehicleModelBuilderConfigurationOptions : AbpModelBuilderConfigurationOptions
    {
        public MaintenanceVehicleModelBuilderConfigurationOptions(
            string tablePrefix = "",
            string schema = null)
            : base(
                tablePrefix,
                schema)
        {

        }
    }
}
