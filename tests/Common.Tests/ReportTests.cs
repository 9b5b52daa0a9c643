/*
 * Integration tests that record stock movements and audit logs through the API, then fetch each
 * report and check its rows, mostly through the report's CSV form. Movements seeds one customer
 * and two products and records inventory, pickup and return events over two days; most tests reuse
 * it.
 */
using Common.Core.Models;
using Xunit;

namespace Common.Tests;

public class ReportTests : ServerTests
{
    /// <summary>
    /// Every event falls at 9:00, so date filters must take in times within a day.
    /// </summary>
    private static readonly DateTime March4 = new(2024, 3, 4, 9, 0, 0);

    private async Task<(int Customer, int Towel, int Sheet)> Movements()
    {
        var seeded = await Seed();
        var (customer, towel, sheet) = seeded;
        // Day one has inventory of 10 towels and 4 sheets, and 6 towels picked up. Day two has
        // inventory of 8 and 4, pickups of 1 towel and 2 sheets, and 4 towels returned.
        await Move(customer, EventType.Inventory, March4, (towel, 10), (sheet, 4));
        await Move(customer, EventType.Pickup, March4, (towel, 6));
        await Move(customer, EventType.Inventory, March4.AddDays(1), (towel, 8), (sheet, 4));
        await Move(customer, EventType.Pickup, March4.AddDays(1), (towel, 1), (sheet, 2));
        await Move(customer, EventType.Return, March4.AddDays(1), (towel, 4));
        return seeded;
    }

    private static string[] Lines(string csv) => csv.Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);

    [Fact]
    public async Task StockRecReportHasOneRowPerDay()
    {
        await Movements();
        var report = await Api.Reports.GetStockRecReport(new() { StartDate = "2024-03-04", EndDate = "2024-03-05" });
        // Returns do not appear. On 5 March the last group is 8 - 10 + 1 = -1 towels and 4 - 4 + 2
        // = 2 sheets. The first day has no earlier day, so it shows zeros.
        Assert.Equal(["Date,Towel,Sheet,Towel,Sheet,Towel,Sheet", "04/03/2024,6,0,10,4,0,0", "05/03/2024,1,2,8,4,-1,2"], Lines(report.ToCSV()));
    }

    [Fact]
    public async Task StockMovementReportsPerCustomerAndPerDay()
    {
        var (customer, _, _) = await Movements();
        // This customer is in region 2, so the region 1 filter below must leave it out.
        await Api.Customers.Create(new() { Company = "Southern Spa", CustomerCode = "SS", RegionId = 2 });

        var summary = await Api.Reports.GetStockMovementReport(new() { RegionId = 1 });
        // Summed over both days, pickups are 6 + 1 = 7 towels and 2 sheets, and returns are 4
        // towels and no sheets. The 2 is the seeded billing region.
        Assert.Equal(["Name,Code,BillingRegionId,Towel,Sheet,Towel,Sheet", "Harbour Hotel,HH01,2,7,2,4,0"], Lines(summary.ToCSV(false)));
        var detailed = await Api.Reports.GetStockMovementDetailedReport(new() { CustomerId = customer, StartDate = "2024-03-05" });
        // Starting on 5 March leaves one day row, holding only that day's pickups and returns.
        Assert.Equal("05/03/2024,Harbour Hotel,HH01,2,1,2,4,0", Lines(detailed.ToCSV(true)).Single(l => !l.StartsWith("Date")));
    }

    [Fact]
    public async Task AuditLogReportPagesAndNamesCodes()
    {
        var (customer, _, _) = await Seed();
        await Api.AuditLogs.Create(new() { Auditcode = AuditCode.Door, Severity = LogSeverity.Medium, CustomerId = customer, TimeStamp = March4, Description = "Door opened" });
        await Api.AuditLogs.Create(new() { Auditcode = AuditCode.Door, Severity = LogSeverity.Verbose, CustomerId = customer, TimeStamp = March4, Description = "Door closed" });
        // This log has a different code and no customer, so the Door filter leaves it out.
        await Api.AuditLogs.Create(new() { Auditcode = AuditCode.Reader, Severity = LogSeverity.Medium, TimeStamp = March4 });

        // With one record per page and two Door logs at the same time stamp, page 1 here holds the
        // first-created log, and a next-page link is given.
        var report = await Api.Reports.GetAuditLogReport(new() { AuditCode = (int)AuditCode.Door, PageNumber = 1, PageLimit = 1, SortAsc = true });
        // The report fills in code and severity names, plus the customer's name and code looked up
        // from its id.
        Assert.Equal((2, "Door opened", "Door", "Medium", "Harbour Hotel", "HH01"),
            (report.Metadata.TotalCount, report.Data.Single().Description, report.Data[0].AuditCodeDescription, report.Data[0].SeverityDescription, report.Data[0].CustomerName, report.Data[0].CustomerCode));
        Assert.NotNull(report.Metadata.NextPageURI);
        // The header plus the single row on this page.
        Assert.Equal(2, Lines(report.ToCSV()).Length);
        // A range whose from and to dates are the same day still matches the 9:00 entries on that
        // day. Only one log is Verbose.
        var verbose = await Api.Reports.GetAuditLogReport(new() { LogSeverity = (int)LogSeverity.Verbose, FromDate = "2024-03-04", ToDate = "2024-03-04" });
        Assert.Equal(["Door closed"], verbose.Data.Select(d => d.Description));
        // There is no next link when all matches fit on one page.
        Assert.Null(verbose.Metadata.NextPageURI);
    }

    [Fact]
    public async Task CustomerInvoiceReportKeepsARunningBalance()
    {
        var (customer, _, _) = await Movements();
        var report = await Api.Reports.GetCustomerInvoiceReport(new() { CustomerId = customer, StartDate = "2024-03-04", EndDate = "2024-03-06" });
        // 6 March has no movements but still gets a row.
        Assert.Equal(["04/03/2024", "05/03/2024", "06/03/2024"], report.DailyDataList.Select(d => d.Date));
        // The towel closing balance runs on pickups less returns: 6 on day one, 6 + 1 - 4 = 3 on
        // day two, and 3 carried into day three. Inventory counts do not move it.
        Assert.Equal([6, 3, 3], report.DailyDataList.Select(d => d.ProductDataList[0].ClosingBalance));
        Assert.Equal((7, 4, 3), (report.ProductTotalsList[0].PickupTotal, report.ProductTotalsList[0].ReturnTotal, report.ProductTotalsList[0].ClosingBalanceTotal));
        // An unknown customer id gives 404.
        await AssertNotFound(() => Api.Reports.GetCustomerInvoiceReport(new() { CustomerId = 99 }));
    }

    [Fact]
    public async Task AccrualReportHasOneRowPerCustomerProductAndType()
    {
        await Movements();
        // Only 5 March in billing region 2 is included. There is one row per product and event
        // type that has a count, so no sheet return row appears, and towel inventory is 8 rather
        // than day one's 10.
        var report = await Api.Reports.GetCustomersInvoiceAccrualReport(new() { BillingRegionId = 2, StartDate = new(2024, 3, 5), EndDate = new(2024, 3, 5) });
        Assert.Equal(
            ["Harbour Hotel,HH01,Towel,TWL,8,Inventory", "Harbour Hotel,HH01,Towel,TWL,1,Pickup", "Harbour Hotel,HH01,Towel,TWL,4,Return",
             "Harbour Hotel,HH01,Sheet,SHT,4,Inventory", "Harbour Hotel,HH01,Sheet,SHT,2,Pickup"],
            Lines(report.ToCSV()).Skip(1));
    }
}
