/*
 * Team entity with only a Guid Id and no other data.
 */
using System;
using Volo.Abp.Domain.Entities;

namespace Zalvotia.Highway.MaintenanceVehicle.Teams
{
    public class HmvTeam : Entity<Guid>
    {
    }
}
