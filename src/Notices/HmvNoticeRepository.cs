/*
 * EF Core repository for HmvNotice entities keyed by Guid. It obtains its context through the
 * provider for IMaintenanceVehicleDbContext and adds nothing to the inherited operations.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Domain.Repositories.EntityFrameworkCore;
using Zalvotia.Highway.MaintenanceVehicle.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;

namespace Zalvotia.Highway.MaintenanceVehicle.Notices
{
    public class HmvNoticeRepository : EfCoreRepository<IMaintenanceVehicleDbContext, HmvNotice, Guid>, IHmvNoticeRepository
    {
        public HmvNoticeRepository(IDbContextProvider<IMaintenanceVehicleDbContext> dbContextProvider)
            : base(dbContextProvider)
        {
        }
    }
}
