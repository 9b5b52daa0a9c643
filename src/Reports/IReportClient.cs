/*
 * Refit client for report endpoints: every call is a GET to a fixed path with no placeholder, and
 * the request object supplies the report parameters.
 */
using Common.Contracts.Reports.AuditLog;
using Common.Contracts.Reports.Stock;
using Common.Contracts.Reports.StockMovement;
using Refit;
using CustomerInvoiceReport = Common.Contracts.Reports.CustomerInvoiceReport;
using CustomersInvoiceAccrualReport = Common.Contracts.Reports.CustomersInvoiceAccrualReport;

namespace Common.Contracts.Reports;

public interface IReportClient
{
    /// <summary>
    /// The method name says StockRec, but the route constant is GetStockReport, which maps to
    /// /reports/stockrec.
    /// </summary>
    [Get(Routes.GetStockReport)]
    Task<StockReportResponse> GetStockRecReport(
        StockReportRequest request,
        CancellationToken ct = default);
    
    [Get(Routes.GetStockMovementReport)]
    Task<StockMovementResponse> GetStockMovementReport(
        StockMovementRequest request,
        CancellationToken ct = default);
    
    /// <summary>
    /// Shares request and response types with GetStockMovementReport; only the /detailed path
    /// differs.
    /// </summary>
    [Get(Routes.GetStockMovementDetailedReport)]
    Task<StockMovementResponse> GetStockMovementDetailedReport(
        StockMovementRequest request,
        CancellationToken ct = default);

    [Get(Routes.GetAuditLogReport)]
    Task<AuditLogResponse> GetAuditLogReport(
        AuditLogRequest request,
        CancellationToken ct = default);

    /// <summary>
    /// The aliases resolve these to the CustomerInvoiceReport and CustomersInvoiceAccrualReport
    /// namespaces.
    /// </summary>
    [Get(Routes.GetCustomerInvoiceReport)]
    Task<CustomerInvoiceReport.CustomerInvoiceReportResponse> GetCustomerInvoiceReport(
        CustomerInvoiceReport.CustomerInvoiceReportRequest request,
        CancellationToken ct = default);

    [Get(Routes.GetCustomersInvoiceAccrualReport)]
    Task<CustomersInvoiceAccrualReport.CustomersInvoiceAccrualResponse> GetCustomersInvoiceAccrualReport(
        CustomersInvoiceAccrualReport.CustomersInvoiceAccrualRequest request,
        CancellationToken ct = default);
}
