/*
 * Table prefix and schema for the module's tables; by default there is no prefix and no schema.
 */
namespace Zalvotia.Highway.MaintenanceVehicle
{
    public static class MaintenanceVehicleDbProperties
    {
        public static string DbTablePrefix { get; set; } = "";

        public static string DbSchema { get; set; }
    }
}
