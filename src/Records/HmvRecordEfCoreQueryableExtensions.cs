/*
 * Gives HmvRecord queries an IncludeDetails hook that returns the query unchanged, loading no
 * related data whatever include is.
 */
using Zalvotia.Highway.MaintenanceVehicle.EntityFrameworkCore;
using System.Linq;

namespace Zalvotia.Highway.MaintenanceVehicle.Records
{
    public static class HmvRecordEfCoreQueryableExtensions
    {
        public static IQueryable<HmvRecord> IncludeDetails(this IQueryable<HmvRecord> queryable, bool include = true)
        {
            return queryable;
        }
    }
}
