/*
 * Vehicle entity with only a Guid Id; it references no team.
 */
using System;
using Volo.Abp.Domain.Entities;

namespace Zalvotia.Highway.MaintenanceVehicle.Teams
{
    public class HmvTeamVehicle : Entity<Guid>
    {
    }
}
