/*
 * Gives HmvNotice queries an IncludeDetails hook that returns the query unchanged, loading no
 * related data whatever include is.
 */
using Zalvotia.Highway.MaintenanceVehicle.EntityFrameworkCore;
using System.Linq;

namespace Zalvotia.Highway.MaintenanceVehicle.Notices
{
    public static class HmvNoticeEfCoreQueryableExtensions
    {
        public static IQueryable<HmvNotice> IncludeDetails(this IQueryable<HmvNotice> queryable, bool include = true)
        {
            return queryable;
        }
    }
}
