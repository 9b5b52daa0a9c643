namespace Common.Contracts.Reports.AuditLog;

/// <summary>
/// Audit Log Request class
/// </summary>
public class AuditLogRequest
{
    /// <summary>
    /// Gets or sets the portal id.
    /// </summary>
    /// <value>
    /// The portal id.
    /// </value>
    public int? PortalId { get; set; }

    /// <summary>
    /// Gets or sets the customer id.
    /// </summary>
    /// <value>
    /// The customer id.
    /// </value>
    public int? CustomerId { get; set; }

    /// <summary>
    /// Gets or sets the audit code.
    /// </summary>
    /// <value>
    /// The audit code.
    /// </value>
    public int? AuditCode { get; set; }

    /// <summary>
    /// Gets or sets the description.
    /// </summary>
    /// <value>
    /// The description.
    /// </value>
    public string? Description { get; set; }

    /// <summary>
    /// Gets or sets the sort asc.
    /// </summary>
    /// <value>
    /// The sort asc.
    /// </value>
    public bool? SortAsc { get; set; }

    /// <summary>
    /// Gets or sets from date.
    /// </summary>
    /// <value>
    /// The start date.
    /// </value>
    public string? FromDate { get; set; }

    /// <summary>
    /// Gets or sets to date.
    /// </summary>
    /// <value>
    /// The end date.
    /// </value>
    public string? ToDate { get; set; }

    /// <summary>
    /// Gets or sets the page number.
    /// </summary>
    /// <value>
    /// The page number.
    /// </value>
    public int? PageNumber { get; set; }

    /// <summary>
    /// Gets or sets the page limit.
    /// </summary>
    /// <value>
    /// The page limit.
    /// </value>
    public int? PageLimit { get; set; }

    /// <summary>
    /// Gets or sets the log severity.
    /// </summary>
    /// <value>
    /// The log severity.
    /// </value>
    public int? LogSeverity { get; set; }

    /// <summary>
    /// Gets or sets the region id.
    /// </summary>
    /// <value>
    /// The region id.
    /// </value>
    public int? RegionId { get; set; }

    /// <summary>
    /// Gets or sets the billing region id.
    /// </summary>
    /// <value>
    /// The billing region id.
    /// </value>
    public int? BillingRegionId { get; set; }
}
