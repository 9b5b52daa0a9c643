using Refit;

namespace Common.Contracts.Reports.CustomersInvoiceAccrualReport;

/// <summary>
/// Customers Invoice Accrual Report class
/// </summary>
public class CustomersInvoiceAccrualRequest
{
    /// <summary>
    /// Gets or sets the billing region id.
    /// </summary>
    /// <value>
    /// The billing region id.
    /// </value>
    public int? BillingRegionId { get; set; }

    /// <summary>
    /// Gets or sets the start date.
    /// </summary>
    /// <value>
    /// The start date.
    /// </value>
    [Query(Format = "yyyy'-'MM'-'dd'T'HH':'mm':'ss'.'fff'Z'")]
    public DateTime StartDate { get; set; }

    /// <summary>
    /// Gets or sets the end date.
    /// </summary>
    /// <value>
    /// The end date.
    /// </value>
    [Query(Format = "yyyy'-'MM'-'dd'T'HH':'mm':'ss'.'fff'Z'")]
    public DateTime EndDate { get; set; }
}
