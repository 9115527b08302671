/*
 * Gives HmvTeamVehicle queries an IncludeDetails hook that returns the query unchanged, whatever
 * the include flag says.
 */
using Zalvotia.Highway.MaintenanceVehicle.EntityFrameworkCore;
using System.Linq;

namespace Zalvotia.Highway.MaintenanceVehicle.Teams
{
    public static class HmvTeamVehicleEfCoreQueryableExtensions
    {
        public static IQueryable<HmvTeamVehicle> IncludeDetails(this IQueryable<HmvTeamVehicle> queryable, bool include = true)
        {
            return queryable;
        }
    }
}
