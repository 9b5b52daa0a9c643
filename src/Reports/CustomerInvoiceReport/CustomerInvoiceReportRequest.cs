namespace Common.Contracts.Reports.CustomerInvoiceReport;

/// <summary>
/// Customer Invoice Report Request class
/// </summary>
public class CustomerInvoiceReportRequest
{
    /// <summary>
    /// Gets or sets the customer id.
    /// </summary>
    /// <value>
    /// The customer id.
    /// </value>
    public int CustomerId { get; set; }

    /// <summary>
    /// Gets or sets the start date.
    /// </summary>
    /// <value>
    /// The start date.
    /// </value>
    public string? StartDate { get; set; }

    /// <summary>
    /// Gets or sets the end date.
    /// </summary>
    /// <value>
    /// The end date.
    /// </value>
    public string? EndDate { get; set; }
}
