/*
 * Repository for HmvRecord entities keyed by Guid. On top of the inherited operations it adds one
 * query that returns a single device's records in a time window, with the filtering and ordering
 * done by the database.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using System.Linq;
using Volo.Abp.Domain.Repositories.EntityFrameworkCore;
using Zalvotia.Highway.MaintenanceVehicle.EntityFrameworkCore;
using Volo.Abp.EntityFrameworkCore;
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Highway.MaintenanceVehicle.Records
{
    public class HmvRecordRepository : EfCoreRepository<IMaintenanceVehicleDbContext, HmvRecord, Guid>, IHmvRecordRepository
    {
        public HmvRecordRepository(IDbContextProvider<IMaintenanceVehicleDbContext> dbContextProvider)
            : base(dbContextProvider)
        {
        }
        /// <summary>
        /// Keeps records whose DeviceNo equals deviceNo and whose ClientTime lies in the half-open
        /// window from startTime up to but not including endTime, with positive Lng and Lat and a
        /// Speed above 10, sorted oldest first. For example, a record at exactly endTime or with
        /// Speed 10 is left out, and a device with no matches gives an empty list.
        /// </summary>
        public async Task<List<HmvRecord>> GetListAsync(string deviceNo, DateTime startTime, DateTime endTime)
        {
            //过滤掉涉密修改掉的假数据经纬度为0 速度不大于10
            return await this.Where(x => x.DeviceNo == deviceNo && x.ClientTime >= startTime && x.ClientTime < endTime && x.Lng > 0 && x.Lat > 0 && x.Speed > 10).OrderBy(x=>x.ClientTime).ToListAsync();
        }
    }
}
