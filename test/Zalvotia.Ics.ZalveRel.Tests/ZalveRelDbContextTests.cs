/*
 * Round-trips one instance of each mapped entity through SQLite. All of them are added and saved
 * in one scope, read back in a second scope and compared property by property, and then the table
 * list is checked for the prefixed names. The new scope brings a new context, so the reads come
 * from the database and not from the first context's tracked objects.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Zalvotia.Ics.ZalveRel.Datas;
using Zalvotia.Ics.ZalveRel.EntityFrameworkCore;
using Zalvotia.Ics.ZalveRel.Records;

namespace Zalvotia.Ics.ZalveRel.Tests;

public class ZalveRelDbContextTests
{
    [Fact]
    public async Task Records_and_data_are_saved_and_read_back_in_prefixed_tables()
    {
        using var application = await ZalveRelTestModule.StartAsync();
        var date = new DateTime(2026, 3, 4, 8, 30, 15);
        var order = new PHCOrder(1001, Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), "Bridge", "North pier", "Piles", "PO-1", date, 1);
        var details = new[]
        {
            new PHCOrderDetail(1, 1001, "A", "B", 12, 12000, 100, "weld", "500", 8, "first"),
            new PHCOrderDetail(2, 1001, "C", "D", 10, 10000, 110, "bolt", "600", 4, "second"),
        };
        var pile = new PHCPile(7, order.ProjectId, order.UnitProjectId, order.PartProjectId, "Bridge", "North pier", "Piles", 1001, "P-7", "PO-1", 2, "PHC-500", "AB", "12", "S-1", "N-1", 100, "weld", "500", date, "Li", date.AddDays(2), "Wang");
        var stretch = new PHCStretchData { ClientId = Guid.NewGuid(), TubeCode = "T-1", ActualTension = 1234.5f, DevRate = 0.02f, BegTime = date, EndTime = date.AddHours(1) };
        var steaming = new PHCSteamingData(Guid.NewGuid(), "T-1", "Pool-2", "Zhao", date, date.AddHours(9), date, date.AddHours(2), "2h", 30, date.AddHours(2), date.AddHours(6), "4h", date.AddHours(3), 80, date.AddHours(5), 85.5, date.AddHours(6), date.AddHours(9), "3h", 40);

        using (var scope = application.ServiceProvider.CreateScope())
        {
            var db = scope.ServiceProvider.GetRequiredService<ZalveRelDbContext>();
            db.AddRange(order, details[0], details[1], pile, stretch, steaming);
            await db.SaveChangesAsync();
        }
        // Only stretch was built without an Id, so a non-empty Id after saving shows that a key
        // was generated for it.
        Assert.NotEqual(Guid.Empty, stretch.Id);

        using (var scope = application.ServiceProvider.CreateScope())
        {
            var db = scope.ServiceProvider.GetRequiredService<ZalveRelDbContext>();
            // SingleAsync fails unless the table holds exactly one row, and that holds because
            // each StartAsync gives a new in-memory database.
            Assert.Equivalent(order, await db.PHCOrders.SingleAsync(), strict: true);
            // Filtering on OrderId 1001 and ordering by Id returns both details, with ids 1 and 2,
            // in a fixed order.
            Assert.Equivalent(details, await db.PHCOrderDetails.Where(d => d.OrderId == 1001).OrderBy(d => d.Id).ToListAsync(), strict: true);
            Assert.Equivalent(pile, await db.PHCPiles.SingleAsync(), strict: true);
            Assert.Equivalent(stretch, await db.PHCStretchDatas.SingleAsync(), strict: true);
            Assert.Equivalent(steaming, await db.PHCSteamingDatas.SingleAsync(), strict: true);

            // For a scalar string result, EF Core reads the column named Value, hence the alias.
            var tables = await db.Database.SqlQueryRaw<string>("SELECT name AS Value FROM sqlite_master WHERE type = 'table'").ToListAsync();
            Assert.Contains("GarsaroPHCOrders", tables);
            Assert.Contains("GarsaroPHCSteamingDatas", tables);
        }
    }
}
