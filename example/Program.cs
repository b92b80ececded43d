/*
 * Writes sample location status and stock quantity change records through IRecordService inside
 * one DI scope, then reads both record tables back through that scope's RecordDbContext and prints
 * each row.
 */
using System;
using System.Collections.Generic;
using CalviNo;
using DORDEBEX_Core.Enums;
using DORDEBEX_IRecordService;
using DORDEBEX_Model.Models;
using DORDEBEX_RecordRepository;
using Microsoft.Extensions.DependencyInjection;

using var scope = new ServiceCollection().AddRecordServices("Data Source=records.db").BuildServiceProvider().CreateScope();
var records = scope.ServiceProvider.GetRequiredService<IRecordService>();
var locations = new List<Dt_LocationInfo> { new() { Id = 1, LocationCode = "A-01-01" }, new() { Id = 2, LocationCode = "A-01-02" } };
// Two locations with two task numbers, so each row gets its own task, 101 and 102; both locations
// start at the default status 0.
records.LocationStatusChangeRecordSetvice.AddLocationStatusChangeRecord(locations, 1, 1, "IN-001", new List<int> { 101, 102 });
locations[0].LocationStatus = 2;
// Status is set to 2 first because, as the tests expect, this overload takes the after status from
// the location and the before status, 1, from its argument.
records.LocationStatusChangeRecordSetvice.AddLocationStatusChangeRecord(locations[0], 1, 2, null, 103);
var details = new List<Dt_StockInfoDetail> { new() { StockQuantity = 3 }, new() { StockQuantity = 2 } };
records.StockQuantityChangeRecordService.AddStockChangeRecord(new Dt_StockInfo { PalletCode = "P-0001" }, details, 10, 15, StockChangeType.Inbound);

var db = scope.ServiceProvider.GetRequiredService<RecordDbContext>();
// records.db persists between runs, so rows written by earlier runs print as well.
foreach (var r in db.Dt_LocationStatusChangeRecord)
{
    Console.WriteLine($"{r.LocationCode}: {r.BeforeStatus} -> {r.AfterStatus}, order '{r.OrderNo}', task {r.TaskNum}");
}
foreach (var r in db.Dt_StockQuantityChangeRecord)
{
    Console.WriteLine($"{r.PalleCode}: {r.BeforeQuantity} -> {r.AfterQuantity}");
}
