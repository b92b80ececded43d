/*
 * Checks what the record services store in a real SQLite file: field mapping for one location
 * change, task number pairing in batches, and chained stock quantities in both directions. Each
 * test reads rows back through the scope's RecordDbContext.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DORDEBEX_Core.Enums;
using DORDEBEX_IRecordService;
using DORDEBEX_Model.Models;
using DORDEBEX_RecordRepository;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace CalviNo.Tests
{
    public class RecordServiceTests
    {
        /// <summary>
        /// xUnit builds a new class instance per test, so each test gets its own temp-file database
        /// and starts with no rows.
        /// </summary>
        private readonly IServiceProvider _services = new ServiceCollection()
            .AddRecordServices("Data Source=" + Path.GetTempFileName())
            .BuildServiceProvider().CreateScope().ServiceProvider;

        private IRecordService Records => _services.GetRequiredService<IRecordService>();
        /// <summary>
        /// Scoped, so every access returns the same context within this provider.
        /// </summary>
        private RecordDbContext Db => _services.GetRequiredService<RecordDbContext>();

        [Fact]
        public void SingleLocationChangeIsStored()
        {
            Records.LocationStatusChangeRecordSetvice.AddLocationStatusChangeRecord(new Dt_LocationInfo { Id = 7, LocationCode = "A-01", LocationStatus = 2 }, 1, 3, null, 42);

            // AsNoTracking builds rows from the database rather than returning entities the shared
            // context already tracks.
            var r = Assert.Single(Db.Dt_LocationStatusChangeRecord.AsNoTracking());
            // A null order number comes back as "" and Creater as "WMS".
            Assert.Equal((2, 1, 3, "A-01", 7, "", (int?)42, "WMS"), (r.AfterStatus, r.BeforeStatus, r.ChangeType, r.LocationCode, r.LocationId, r.OrderNo, r.TaskNum, r.Creater));
        }

        [Fact]
        public void BatchPairsTaskNumbersOnlyWhenCountsMatch()
        {
            var locations = new List<Dt_LocationInfo>
            {
                new() { Id = 1, LocationCode = "A" },
                new() { Id = 2, LocationCode = "B", LocationStatus = 4 }
            };
            var service = Records.LocationStatusChangeRecordSetvice;
            service.AddLocationStatusChangeRecord(locations, 5, 2, "O-1", new List<int> { 11, 12 });
            // One task number for two locations, so both rows of this batch get a null TaskNum.
            service.AddLocationStatusChangeRecord(locations, 5, 2, "O-1", new List<int> { 11 });

            var rows = Db.Dt_LocationStatusChangeRecord.AsNoTracking().OrderBy(r => r.Id).ToList();
            // BeforeStatus comes from each location's own status: 0 by default for A, 4 for B.
            Assert.Equal(new (int, string, int, int?)[] { (1, "A", 0, 11), (2, "B", 4, 12), (1, "A", 0, null), (2, "B", 4, null) },
                rows.Select(r => (r.LocationId, r.LocationCode, r.BeforeStatus, r.TaskNum)));
            Assert.All(rows, r => Assert.Equal((5, 2, "O-1", "WMS"), (r.AfterStatus, r.ChangeType, r.OrderNo, r.Creater)));
        }

        [Fact]
        public void StockChangesChainInOneDirectionPerBatch()
        {
            var service = Records.StockQuantityChangeRecordService;
            var details = new List<Dt_StockInfoDetail> { new() { StockQuantity = 3 }, new() { StockQuantity = 2 } };
            // Inbound from 10: details 3 and 2 give 10->13 and 13->15, each carrying P1 and
            // ChangeType 1.
            service.AddStockChangeRecord(new Dt_StockInfo { PalletCode = "P1" }, details, 10, 15, StockChangeType.Inbound);
            details[0].StockQuantity = 6;
            details[1].StockQuantity = 3;
            // The same detail list is reused with new quantities; outbound from 9 subtracts,
            // giving 9->3 with -6 and then 3->0 with -3.
            service.AddStockChangeRecord(new Dt_StockInfo { PalletCode = "P2" }, details, 9, 9, StockChangeType.Outbound);

            var rows = Db.Dt_StockQuantityChangeRecord.AsNoTracking().OrderBy(r => r.Id).ToList();
            Assert.Equal(new (string, int, decimal, decimal, decimal)[] { ("P1", 1, 10, 3, 13), ("P1", 1, 13, 2, 15), ("P2", 2, 9, -6, 3), ("P2", 2, 3, -3, 0) },
                rows.Select(r => (r.PalleCode, r.ChangeType, r.BeforeQuantity, r.ChangeQuantity, r.AfterQuantity)));
        }
    }
}
