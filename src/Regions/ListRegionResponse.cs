namespace Common.Contracts.Regions;

/// <summary>
/// List Region Response class
/// </summary>
public class ListRegionResponse
{
    /// <summary>
    /// Gets or sets the id.
    /// </summary>
    /// <value>
    /// The id.
    /// </value>
    public string Id { get; set; } = null!;

    /// <summary>
    /// Gets or sets the name.
    /// </summary>
    /// <value>
    /// The name.
    /// </value>
    public string Name { get; set; } = null!;

    /// <summary>
    /// Gets or sets the location.
    /// </summary>
    /// <value>
    /// The location.
    /// </value>
    public string Location { get; set; } = null!;

    /// <summary>
    /// Gets or sets the phone.
    /// </summary>
    /// <value>
    /// The phone.
    /// </value>
    public string Phone { get; set; } = null!;

    /// <summary>
    /// Gets or sets the gps lat.
    /// </summary>
    /// <value>
    /// The gps lat.
    /// </value>
    public double GPSLat { get; set; }

    /// <summary>
    /// Gets or sets the gps long.
    /// </summary>
    /// <value>
    /// The gps long.
    /// </value>
    public double GPSLong { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether this <see cref="ListRegionResponse" /> is stock mode.
    /// </summary>
    /// <value>
    ///   <c>true</c> if stock mode; otherwise, <c>false</c>.
    /// </value>
    public bool StockMode { get; set; }

    /// <summary>
    /// Gets or sets the time stamp.
    /// </summary>
    /// <value>
    /// The time stamp.
    /// </value>
    public DateTime TimeStamp { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether this <see cref="ListRegionResponse" /> is enabled.
    /// </summary>
    /// <value>
    ///   <c>true</c> if enabled; otherwise, <c>false</c>.
    /// </value>
    public bool Enabled { get; set; }
}
