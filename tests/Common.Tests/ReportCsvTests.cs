/*
 * Checks the CSV output of report response objects built in memory, with no server. It covers
 * column layout, date format, the calculated stock columns, and quoting of fields that hold
 * commas, quotes or line breaks.
 */
using Common.Contracts.Reports.AuditLog;
using Common.Contracts.Reports.CustomersInvoiceAccrualReport;
using Common.Contracts.Reports.Stock;
using Common.Contracts.Reports.StockMovement;
using Common.Core.Models;
using Xunit;

namespace Common.Tests;

public class ReportCsvTests
{
    /// <summary>
    /// Splits on the platform line break and drops empty entries, so the line break after the last
    /// row adds no element.
    /// </summary>
    private static string[] Lines(string csv) => csv.Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);

    [Fact]
    public void StockReportCalculatesFromThePreviousDay()
    {
        var report = new StockReportResponse
        {
            Meta = { Products = new() { [1] = "Towel", [2] = "Sheet" } },
            Data =
            [
                new() { TimeStamp = new DateTime(2024, 3, 4), InventoryList = [10, 4], PickupList = [1, 2] },
                new() { TimeStamp = new DateTime(2024, 3, 5), InventoryList = [12, 3], PickupList = [5, 0] },
            ],
        };
        // Columns are the date, pickups, inventory, then a calculated group per product. On 5
        // March that group is 12 - 10 + 5 = 7 towels and 3 - 4 + 0 = -1 sheets. The first day has
        // no previous day, so it shows 0, 0. Dates are written day/month/year.
        Assert.Equal(
            ["Date,Towel,Sheet,Towel,Sheet,Towel,Sheet", "04/03/2024,1,2,10,4,0,0", "05/03/2024,5,0,12,3,7,-1"],
            Lines(report.ToCSV()));
        // Decoded as ASCII, the byte form matches the string form for this plain text.
        Assert.Equal(report.ToCSV(), System.Text.Encoding.ASCII.GetString(report.ToCsvBytes()));
        // A report with no products and no rows still ends with one line break and has no header
        // text.
        Assert.Equal(Environment.NewLine, new StockReportResponse().ToCSV());
    }

    [Fact]
    public void StockMovementWritesSummaryAndDetailRows()
    {
        var report = new StockMovementResponse
        {
            Meta = { Products = new() { [1] = "Towel", [2] = "Sheet" } },
            Data = [new() { CustomerName = "Acme", CustomerCode = "AC", BillingRegionId = 3, Timestamp = new DateTime(2024, 3, 5), PickupList = [4, 1], ReturnList = [2, 0] }],
        };
        // Summary rows hold name, code and billing region, then pickup counts and return counts
        // per product. The detailed form adds a leading date column.
        Assert.Equal(["Name,Code,BillingRegionId,Towel,Sheet,Towel,Sheet", "Acme,AC,3,4,1,2,0"], Lines(report.ToCSV(false)));
        Assert.Equal(["Date,Name,Code,BillingRegionId,Towel,Sheet,Towel,Sheet", "05/03/2024,Acme,AC,3,4,1,2,0"], Lines(report.ToCSV(true)));

        report.Meta.Products[2] = "Sheet, double";
        report.Data[0].CustomerName = "Acme, Ltd";
        // A comma in a product name quotes every header column that repeats that name. A comma in
        // the customer name quotes that field.
        Assert.Equal(["Name,Code,BillingRegionId,Towel,\"Sheet, double\",Towel,\"Sheet, double\"", "\"Acme, Ltd\",AC,3,4,1,2,0"], Lines(report.ToCSV(false)));
    }

    [Fact]
    public void AuditLogReportWritesOneColumnPerHeaderName()
    {
        var report = new AuditLogResponse
        {
            Data =
            [
                new()
                {
                    Id = 9, TimeStamp = new DateTime(2024, 3, 5, 8, 0, 0), RegionId = 1, PortalId = 2, CustomerId = 3,
                    CustomerName = "Acme", CustomerCode = "AC", BillingRegionId = 4, UserId = 5, UserName = "ann",
                    Auditcode = AuditCode.Door, AuditCodeDescription = "Door", Severity = LogSeverity.Medium,
                    SeverityDescription = "Medium", Devicecode = 1, Devicestate = 0, Description = "opened",
                },
            ],
        };
        var lines = Lines(report.ToCSV());
        Assert.Equal(2, lines.Length);
        // Each header name has a matching field in the row, even where the field is empty.
        Assert.Equal(lines[0].Split(',').Length, lines[1].Split(',').Length);
        // Only the date part of the 8:00 time stamp is written. Code and severity appear by enum
        // name beside their descriptions.
        Assert.Equal("9,05/03/2024,,1,2,3,Acme,AC,4,5,ann,Door,Door,Medium,Medium,1,,0,,opened", lines[1]);

        report.Data[0].CustomerName = "Café \"Nord\", Bar";
        report.Data[0].Description = "opened\nby hand";
        var quoted = "9,05/03/2024,,1,2,3,\"Café \"\"Nord\"\", Bar\",AC,4,5,ann,Door,Door,Medium,Medium,1,,0,,\"opened\nby hand\"";
        // Compared as one string because Lines would split the line break inside the description
        // wherever Environment.NewLine is a line feed. Inner quotes are doubled, and fields
        // holding a comma, quote or line break are wrapped in quotes.
        Assert.Equal(lines[0] + Environment.NewLine + quoted + Environment.NewLine, report.ToCSV());
        // Decoded as UTF-8 so the accented letter round-trips.
        Assert.Equal(report.ToCSV(), System.Text.Encoding.UTF8.GetString(report.ToCSVBytes()));
    }

    [Fact]
    public void AccrualReportWritesSixColumns()
    {
        var report = new CustomersInvoiceAccrualResponse
        {
            Data = [new() { CustomerName = "Acme", CustomerCode = "AC", ProductName = "Towel", ProductCode = "TWL", ProductQuantity = 6, Type = "Pickup" }],
        };
        Assert.Equal(
            ["Customer Name,Customer Code,Product Name,Product Code,Product Quantity,Type", "Acme,AC,Towel,TWL,6,Pickup"],
            Lines(report.ToCSV()));
        report.Data[0].CustomerName = "Acme, Inc";
        // The comma in the customer name wraps only that field in quotes.
        Assert.Equal("\"Acme, Inc\",AC,Towel,TWL,6,Pickup", Lines(report.ToCSV())[1]);
    }
}
