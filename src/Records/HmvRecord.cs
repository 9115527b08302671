/*
 * One sample for a device number at a client time, holding Lng, Lat and Speed, keyed by Guid.
 */
using System;
using Volo.Abp.Domain.Entities;

namespace Zalvotia.Highway.MaintenanceVehicle.Records
{
    public class HmvRecord : Entity<Guid>
    {
        public string DeviceNo { get; set; }

        public DateTime ClientTime { get; set; }

        public double Lng { get; set; }

        public double Lat { get; set; }

        public double Speed { get; set; }
    }
}
