/*
 * Repository for link rows; with no single key, lookup is by predicate.
 */
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Highway.MaintenanceVehicle.Notices
{
    public interface IHmvNoticeVehicleRepository : IRepository<HmvNoticeVehicle>
    {
    }
}
