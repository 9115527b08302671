/*
 * EF Core repository for HmvTeamVehicle entities, keyed by a single Guid, unlike HmvNoticeVehicle.
 * It obtains its context through the provider and adds nothing to the inherited operations.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Domain.Repositories.EntityFrameworkCore;
using Zalvotia.Highway.MaintenanceVehicle.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;

namespace Zalvotia.Highway.MaintenanceVehicle.Teams
{
    public class HmvTeamVehicleRepository : EfCoreRepository<IMaintenanceVehicleDbContext, HmvTeamVehicle, Guid>, IHmvTeamVehicleRepository
    {
        public HmvTeamVehicleRepository(IDbContextProvider<IMaintenanceVehicleDbContext> dbContextProvider)
            : base(dbContextProvider)
        {
        }
    }
}
