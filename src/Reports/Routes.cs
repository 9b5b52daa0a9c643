/*
 * Fixed report paths under /reports, none with an id placeholder; the detailed stock movement path
 * extends the plain one with /detailed.
 */
namespace Common.Contracts.Reports;

public static class Routes
{
    private const string _prefix = "/reports";

    public const string GetStockReport = $"{_prefix}/stockrec";
    public const string GetStockMovementReport = $"{_prefix}/stockmovement";
    public const string GetStockMovementDetailedReport = $"{_prefix}/stockmovement/detailed";
    /// <summary>
    /// Segment casing varies and is sent exactly as written, e.g.
    /// /reports/CustomersInvoiceAccrualReport.
    /// </summary>
    public const string GetAuditLogReport = $"{_prefix}/auditLogReport";
    public const string GetCustomerInvoiceReport = $"{_prefix}/customerInvoiceReport";
    public const string GetCustomersInvoiceAccrualReport = $"{_prefix}/CustomersInvoiceAccrualReport";
    public const string ListCustomerInvoiceReport = $"{_prefix}/ListCustomerInvoiceReport";
}
