/*
 * Repository for notices by Guid key, adding nothing to IRepository.
 */
using System;
using Volo.Abp.Domain.Repositories;

namespace Zalvotia.Highway.MaintenanceVehicle.Notices
{
    public interface IHmvNoticeRepository : IRepository<HmvNotice, Guid>
    {
    }
}
