namespace Common.Contracts.Reports.Stock;

/// <summary>
/// Stock Report Request class
/// </summary>
public class StockReportRequest
{
    /// <summary>
    /// Gets or sets the portal id.
    /// </summary>
    /// <value>
    /// The portal id.
    /// </value>
    public int? PortalId { get; set; }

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
