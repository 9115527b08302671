/*
 * Join row whose key, as the tests expect, is the NoticeId and VehicleId pair.
 */
using System;
using Volo.Abp.Domain.Entities;

namespace Zalvotia.Highway.MaintenanceVehicle.Notices
{
    public class HmvNoticeVehicle : Entity
    {
        public Guid NoticeId { get; set; }

        public Guid VehicleId { get; set; }
    }
}
