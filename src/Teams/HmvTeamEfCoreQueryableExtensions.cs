/*
 * Gives HmvTeam queries an IncludeDetails hook that returns the query unchanged, loading no
 * related data whatever include is.
 */
using Zalvotia.Highway.MaintenanceVehicle.EntityFrameworkCore;
using System.Linq;

namespace Zalvotia.Highway.MaintenanceVehicle.Teams
{
    public static class HmvTeamEfCoreQueryableExtensions
    {
        public static IQueryable<HmvTeam> IncludeDetails(this IQueryable<HmvTeam> queryable, bool include = true)
        {
            return queryable;
        }
    }
}
