/*
 * Repository for team vehicles by Guid key, with no extra queries.
 */
using System;
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Highway.MaintenanceVehicle.Teams
{
    public interface IHmvTeamVehicleRepository : IRepository<HmvTeamVehicle, Guid>
    {
    }
}
