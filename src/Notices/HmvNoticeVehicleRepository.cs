/*
 * Repository for HmvNoticeVehicle without a key type parameter, which matches the composite
 * NoticeId and VehicleId key set in the model builder. It obtains its context through the provider
 * and adds no operations of its own.
 */
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Domain.Repositories.EntityFrameworkCore;
using Zalvotia.Highway.MaintenanceVehicle.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;

namespace Zalvotia.Highway.MaintenanceVehicle.Notices
{
    public class HmvNoticeVehicleRepository : EfCoreRepository<IMaintenanceVehicleDbContext, HmvNoticeVehicle>, IHmvNoticeVehicleRepository
    {
        public HmvNoticeVehicleRepository(IDbContextProvider<IMaintenanceVehicleDbContext> dbContextProvider)
            : base(dbContextProvider)
        {
        }
    }
}
