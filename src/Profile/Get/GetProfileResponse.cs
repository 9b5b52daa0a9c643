namespace Common.Contracts.Profile.Get;

/// <summary>
/// The signed-in user's own details.
/// </summary>
public class GetProfileResponse
{
    public int Id { get; set; }
    public string? FirstName { get; set; }
    public string? Surname { get; set; }
    public string? Email { get; set; }
    public string? Mobile { get; set; }
}
