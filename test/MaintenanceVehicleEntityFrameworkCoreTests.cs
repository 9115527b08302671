/*
 * Integration tests of the module's EF Core layer. xUnit builds an instance per test, so each test
 * gets its own SQLite file in the temp folder, an application from the test module pointed at that
 * file, one service scope and a schema from EnsureCreatedAsync. All of these are torn down and the
 * file deleted afterwards. The tests check repository bindings, keyed CRUD, the link table's pair
 * key, the record query's filter and order, and table naming.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Domain.Entities;
using Volo.Abp.Domain.Repositories;
using Xunit;
using Zalvotia.Highway.MaintenanceVehicle.Notices;
using Zalvotia.Highway.MaintenanceVehicle.Records;
using Zalvotia.Highway.MaintenanceVehicle.Teams;

namespace Zalvotia.Highway.MaintenanceVehicle.EntityFrameworkCore
{
    public class MaintenanceVehicleEntityFrameworkCoreTests : IAsyncLifetime
    {
        /// <summary>
        /// A random name per instance keeps tests and earlier runs from sharing rows.
        /// </summary>
        private readonly string _databasePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
        private IAbpApplicationWithInternalServiceProvider _application;
        private IServiceScope _scope;

        public async Task InitializeAsync()
        {
            // The replaced configuration holds only these keys; GetConnectionString reads the
            // ConnectionStrings entry whose name the context asks for.
            _application = await AbpApplicationFactory.CreateAsync<MaintenanceVehicleTestModule>(options =>
                options.Services.ReplaceConfiguration(new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string>
                {
                    ["ConnectionStrings:MaintenanceVehicle"] = "Data Source=" + _databasePath,
                    ["Abp:Telemetry:IsEnabled"] = "false"
                }).Build()));
            await _application.InitializeAsync();
            // One scope per test: every Get call shares its DbContext, and the Assert.Same checks
            // rely on that.
            _scope = _application.ServiceProvider.CreateScope();
            await Get<MaintenanceVehicleDbContext>().Database.EnsureCreatedAsync();
        }

        public async Task DisposeAsync()
        {
            // The scope and the application go first; ClearAllPools then closes pooled SQLite
            // connections that could keep the file open and make File.Delete fail.
            _scope.Dispose();
            await _application.ShutdownAsync();
            _application.Dispose();
            SqliteConnection.ClearAllPools();
            File.Delete(_databasePath);
        }

        private T Get<T>() => _scope.ServiceProvider.GetRequiredService<T>();

        [Fact]
        public void Each_Repository_Interface_Resolves_To_The_Module_Repository()
        {
            // IsType demands the exact class, not a subclass.
            Assert.IsType<HmvTeamRepository>(Get<IHmvTeamRepository>());
            Assert.IsType<HmvTeamVehicleRepository>(Get<IHmvTeamVehicleRepository>());
            Assert.IsType<HmvRecordRepository>(Get<IHmvRecordRepository>());
            Assert.IsType<HmvNoticeRepository>(Get<IHmvNoticeRepository>());
            Assert.IsType<HmvNoticeVehicleRepository>(Get<IHmvNoticeVehicleRepository>());
        }

        [Fact]
        public async Task Keyed_Repositories_Store_Find_List_And_Delete()
        {
            await AssertStoredFoundAndDeleted(Get<IHmvTeamRepository>(), new HmvTeam());
            await AssertStoredFoundAndDeleted(Get<IHmvTeamVehicleRepository>(), new HmvTeamVehicle());
            await AssertStoredFoundAndDeleted(Get<IHmvNoticeRepository>(), new HmvNotice());
        }

        private static async Task AssertStoredFoundAndDeleted<TEntity>(IRepository<TEntity, Guid> repository, TEntity entity)
            where TEntity : Entity<Guid>
        {
            await repository.InsertAsync(entity);
            // The shared context already tracks the inserted entity, so both the find by key and
            // the list query return that same object.
            Assert.Same(entity, await repository.FindAsync(entity.Id));
            Assert.Same(entity, Assert.Single(await repository.GetListAsync()));

            await repository.DeleteAsync(entity);
            // ToListAsync queries the database, so an empty list shows the delete was saved.
            Assert.Empty(await repository.GetListAsync());
        }

        [Fact]
        public async Task Notice_Vehicle_Links_Are_Found_By_Predicate_And_Unique_Per_Pair()
        {
            var repository = Get<IHmvNoticeVehicleRepository>();
            // Same vehicle, different notices: the pairs differ, so both inserts succeed.
            var vehicleId = Guid.NewGuid();
            var first = await repository.InsertAsync(new HmvNoticeVehicle { NoticeId = Guid.NewGuid(), VehicleId = vehicleId });
            var second = await repository.InsertAsync(new HmvNoticeVehicle { NoticeId = Guid.NewGuid(), VehicleId = vehicleId });

            Assert.Same(second, await repository.FindAsync(x => x.NoticeId == second.NoticeId));

            // A new scope's context is needed here. The first context still tracks the link in
            // first, so its change tracker would throw InvalidOperationException before any SQL
            // runs; here the database key rejects the pair as DbUpdateException.
            using var otherScope = _application.ServiceProvider.CreateScope();
            await Assert.ThrowsAsync<DbUpdateException>(() => otherScope.ServiceProvider.GetRequiredService<IHmvNoticeVehicleRepository>()
                .InsertAsync(new HmvNoticeVehicle { NoticeId = first.NoticeId, VehicleId = vehicleId }));
        }

        [Fact]
        public async Task Records_Of_A_Device_Are_Filtered_And_Sorted_By_Client_Time()
        {
            var repository = Get<IHmvRecordRepository>();
            var start = new DateTime(2026, 12, 1, 8, 0, 0);
            var end = start.AddHours(1);
            // The rows are inserted out of time order. Besides the kept rows at start and at 30
            // minutes, each D1 row differs from them in one field (ClientTime at end, Speed 10.0,
            // Lat 0, Lng -120) and is expected to be dropped; the D2 row tests the device match.
            foreach (var (deviceNo, clientTime, lng, lat, speed) in new[]
            {
                ("D1", start.AddMinutes(30), 120.0, 30.0, 50.0),
                ("D1", start, 120.0, 30.0, 10.1),
                ("D1", end, 120.0, 30.0, 50.0),
                ("D1", start.AddMinutes(10), 120.0, 30.0, 10.0),
                ("D1", start.AddMinutes(20), 120.0, 0.0, 50.0),
                ("D1", start.AddMinutes(25), -120.0, 30.0, 50.0),
                ("D2", start.AddMinutes(5), 120.0, 30.0, 50.0)
            })
            {
                await repository.InsertAsync(new HmvRecord { DeviceNo = deviceNo, ClientTime = clientTime, Lng = lng, Lat = lat, Speed = speed });
            }

            var records = await repository.GetListAsync("D1", start, end);

            // Expected: start included, end excluded, ascending ClientTime.
            Assert.Equal(new[] { start, start.AddMinutes(30) }, records.Select(x => x.ClientTime));
            Assert.Empty(await repository.GetListAsync("D3", start, end));
            var query = records.AsQueryable();
            // IncludeDetails is expected to return the very query it is given.
            Assert.Same(query, query.IncludeDetails());
        }

        [Fact]
        public void ConfigureMaintenanceVehicle_Maps_Tables_And_The_Notice_Vehicle_Key()
        {
            // The registered context's model carries no prefix and no schema.
            var model = Get<MaintenanceVehicleDbContext>().Model;
            Assert.Equal(
                new[] { "HmvTeams", "HmvTeamVehicles", "HmvRecords", "HmvNotices", "HmvNoticeVehicles" },
                new[] { typeof(HmvTeam), typeof(HmvTeamVehicle), typeof(HmvRecord), typeof(HmvNotice), typeof(HmvNoticeVehicle) }
                    .Select(type => model.FindEntityType(type).GetTableName()));
            Assert.All(model.GetEntityTypes(), entityType => Assert.Null(entityType.GetSchema()));
            Assert.Equal(
                new[] { nameof(HmvNoticeVehicle.NoticeId), nameof(HmvNoticeVehicle.VehicleId) },
                model.FindEntityType(typeof(HmvNoticeVehicle)).FindPrimaryKey().Properties.Select(property => property.Name));

            var builder = new ModelBuilder();
            // Prefix Abc before HmvTeams gives AbcHmvTeams, and the schema becomes hmv.
            builder.ConfigureMaintenanceVehicle(options =>
            {
                options.TablePrefix = "Abc";
                options.Schema = "hmv";
            });
            var team = builder.Model.FindEntityType(typeof(HmvTeam));
            Assert.Equal(("AbcHmvTeams", "hmv"), (team.GetTableName(), team.GetSchema()));
            Assert.Throws<ArgumentNullException>(() => ((ModelBuilder)null).ConfigureMaintenanceVehicle());
        }
    }
}
