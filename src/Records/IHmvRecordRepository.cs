/*
 * Record repository with one extra query, by device and time range.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Highway.MaintenanceVehicle.Records
{
    public interface IHmvRecordRepository : IRepository<HmvRecord, Guid>
    {
        /// <summary>
        /// The tests expect start included, end excluded, and ClientTime order.
        /// </summary>
        Task<List<HmvRecord>> GetListAsync(string deviceNo, DateTime startTime, DateTime endTime);
    }
}
