namespace Common.Contracts.Regions;

/// <summary>
/// Get Region Request class
/// </summary>
public class GetRegionRequest
{
    /// <summary>
    /// Gets or sets the id.
    /// </summary>
    /// <value>
    /// The id.
    /// </value>
    public int Id { get; set; }
}
