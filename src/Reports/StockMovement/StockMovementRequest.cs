namespace Common.Contracts.Reports.StockMovement;

/// <summary>
/// Stock movement request class
/// </summary>
public class StockMovementRequest
{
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

    /// <summary>
    /// Gets or sets the customer id.
    /// </summary>
    /// <value>
    /// The customer id.
    /// </value>
    public int? CustomerId { get; set; }
}
