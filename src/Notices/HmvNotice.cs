/*
 * Entity with only a Guid Id; its vehicle links are HmvNoticeVehicle rows.
 */
using System;
using Volo.Abp.Domain.Entities;

namespace Zalvotia.Highway.MaintenanceVehicle.Notices
{
    public class HmvNotice : Entity<Guid>
    {
    }
}
