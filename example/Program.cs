/*
 * Starts the example application, recreates an empty database and seeds it with two notices, two
 * teams, two team vehicles linked to the first notice, and six timed records for each of D1 and
 * D2. It then prints the counts, the links and D1's records from the device-and-time query.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Zalvotia.Highway.MaintenanceVehicle.EntityFrameworkCore;
using Zalvotia.Highway.MaintenanceVehicle.Notices;
using Zalvotia.Highway.MaintenanceVehicle.Records;
using Zalvotia.Highway.MaintenanceVehicle.Teams;

namespace Zalvotia.Highway.MaintenanceVehicle.Example
{
    public static class Program
    {
        public static async Task Main()
        {
            using var application = await AbpApplicationFactory.CreateAsync<ExampleModule>(options =>
                options.Configuration.BasePath = AppContext.BaseDirectory);
            await application.InitializeAsync();
            // Scoped services such as the DbContext come from this scope and are disposed with it.
            using var scope = application.ServiceProvider.CreateScope();
            var services = scope.ServiceProvider;

            var dbContext = services.GetRequiredService<MaintenanceVehicleDbContext>();
            // Dropping and recreating clears rows from earlier runs, so the printed counts are
            // this run's alone; EnsureCreatedAsync builds the tables from the model without
            // migrations.
            await dbContext.Database.EnsureDeletedAsync();
            await dbContext.Database.EnsureCreatedAsync();

            var teams = services.GetRequiredService<IHmvTeamRepository>();
            var teamVehicles = services.GetRequiredService<IHmvTeamVehicleRepository>();
            var notices = services.GetRequiredService<IHmvNoticeRepository>();
            var noticeVehicles = services.GetRequiredService<IHmvNoticeVehicleRepository>();
            var records = services.GetRequiredService<IHmvRecordRepository>();

            var notice = await notices.InsertAsync(new HmvNotice());
            await notices.InsertAsync(new HmvNotice());
            // Each pass adds a team and a vehicle and links that vehicle to the first notice,
            // giving two links that share NoticeId and none for the second notice.
            for (var i = 0; i < 2; i++)
            {
                await teams.InsertAsync(new HmvTeam());
                var vehicle = await teamVehicles.InsertAsync(new HmvTeamVehicle());
                await noticeVehicles.InsertAsync(new HmvNoticeVehicle { NoticeId = notice.Id, VehicleId = vehicle.Id });
            }

            var start = new DateTime(2026, 12, 1, 8, 0, 0);
            // minute runs 0, 15, 30, 45, 60, 75: six records per device from 08:00 to 09:15, with
            // D1's speed rising from 40 to 115.
            for (var minute = 0; minute < 90; minute += 15)
            {
                await records.InsertAsync(new HmvRecord { DeviceNo = "D1", ClientTime = start.AddMinutes(minute), Lng = 120.1, Lat = 30.2, Speed = 40 + minute });
                await records.InsertAsync(new HmvRecord { DeviceNo = "D2", ClientTime = start.AddMinutes(minute), Lng = 120.3, Lat = 30.4, Speed = 55 });
            }

            Console.WriteLine($"Teams: {(await teams.GetListAsync()).Count}, team vehicles: {(await teamVehicles.GetListAsync()).Count}, notices: {(await notices.GetListAsync()).Count}");
            foreach (var link in await noticeVehicles.GetListAsync())
            {
                Console.WriteLine($"Notice {link.NoticeId} names vehicle {link.VehicleId}");
            }

            Console.WriteLine($"D1 from {start:HH:mm} to {start.AddHours(1):HH:mm}:");
            // The tests expect this query to exclude the end bound and sort by ClientTime, so
            // 09:00 should be left out and 08:00 should come first.
            foreach (var record in await records.GetListAsync("D1", start, start.AddHours(1)))
            {
                Console.WriteLine($"  {record.ClientTime:HH:mm} {record.Lng},{record.Lat} {record.Speed} km/h");
            }

            await application.ShutdownAsync();
        }
    }
}
