namespace Common.Contracts.Rfids;

/// <summary>
/// Delete Rfid Request class
/// </summary>
public class DeleteRfidRequest
{
    /// <summary>
    /// Gets or sets the id.
    /// </summary>
    /// <value>
    /// The id.
    /// </value>
    public int Id { get; set; }
}
