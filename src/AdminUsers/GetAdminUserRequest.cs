namespace Common.Contracts.AdminUsers;

/// <summary>
/// Carries the integer id of the admin user to fetch; the client substitutes it into the route.
/// </summary>
public class GetAdminUserRequest
{
    public int Id { get; set; }
}
