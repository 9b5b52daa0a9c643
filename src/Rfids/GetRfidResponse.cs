namespace Common.Contracts.Rfids;

/// <summary>
/// Get Rfid Response class
/// </summary>
public class GetRfidResponse
{
    /// <summary>
    /// Gets or sets the id.
    /// </summary>
    /// <value>
    /// The id.
    /// </value>
    public int Id { get; set; }

    /// <summary>
    /// Gets or sets the timestamp.
    /// </summary>
    /// <value>
    /// The timestamp.
    /// </value>
    public DateTime? Timestamp { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether this <see cref="GetRfidResponse" /> is enabled.
    /// </summary>
    /// <value>
    ///   <c>true</c> if enabled; otherwise, <c>false</c>.
    /// </value>
    public bool Enabled { get; set; }

    /// <summary>
    /// Gets or sets the product id.
    /// </summary>
    /// <value>
    /// The product id.
    /// </value>
    public int ProductId { get; set; }

    /// <summary>
    /// Gets or sets the region id.
    /// </summary>
    /// <value>
    /// The region id.
    /// </value>
    public int RegionId { get; set; }

    /// <summary>
    /// Gets or sets the epc.
    /// </summary>
    /// <value>
    /// The epc.
    /// </value>
    public string Epc { get; set; } = string.Empty;
}
