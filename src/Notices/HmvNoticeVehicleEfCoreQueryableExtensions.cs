/*
 * Gives HmvNoticeVehicle queries an IncludeDetails hook that returns the query unchanged, whatever
 * the include flag says.
 */
using Zalvotia.Highway.MaintenanceVehicle.EntityFrameworkCore;
using System.Linq;

namespace Zalvotia.Highway.MaintenanceVehicle.Notices
{
    public static class HmvNoticeVehicleEfCoreQueryableExtensions
    {
        public static IQueryable<HmvNoticeVehicle> IncludeDetails(this IQueryable<HmvNoticeVehicle> queryable, bool include = true)
        {
            return queryable;
        }
    }
}
