/*
 * Repository for teams by Guid key, adding nothing to IRepository.
 */
using System;
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Highway.MaintenanceVehicle.Teams
{
    public interface IHmvTeamRepository : IRepository<HmvTeam, Guid>
    {
    }
}
