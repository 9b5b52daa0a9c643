namespace Common.Contracts.Regions;

/// <summary>
/// Delete Region Request class
/// </summary>
public class DeleteRegionRequest
{
    /// <summary>
    /// Gets or sets the id.
    /// </summary>
    /// <value>
    /// The id.
    /// </value>
    public int Id { get; set; }
}
