namespace Common.Contracts.Rfids;

/// <summary>
/// Get Rfid Request class
/// </summary>
public class GetRfidRequest
{
    /// <summary>
    /// Gets or sets the id.
    /// </summary>
    /// <value>
    /// The id.
    /// </value>
    public int? Id { get; set; }
}
