/*
 * Declares the five entity sets that the repositories reach through the context interface rather
 * than the concrete class. The ConnectionStringName attribute points any implementing context at
 * the connection string named MaintenanceVehicle.
 */
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Data;
using Volo.Abp.EntityFrameworkCore;
using Zalvotia.Highway.MaintenanceVehicle.Teams;
using Zalvotia.Highway.MaintenanceVehicle.Records;
using Zalvotia.Highway.MaintenanceVehicle.Notices;

namespace Zalvotia.Highway.MaintenanceVehicle.EntityFrameworkCore
{
    [ConnectionStringName("MaintenanceVehicle")]
    public interface IMaintenanceVehicleDbContext : IEfCoreDbContext
    {
        DbSet<HmvTeam> HmvTeams { get; set; }
        DbSet<HmvTeamVehicle> HmvTeamVehicles { get; set; }
        DbSet<HmvRecord> HmvRecords { get; set; }
        DbSet<HmvNotice> HmvNotices { get; set; }
        DbSet<HmvNoticeVehicle> HmvNoticeVehicles { get; set; }
    }
}
