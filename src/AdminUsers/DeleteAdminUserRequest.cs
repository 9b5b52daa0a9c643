namespace Common.Contracts.AdminUsers;

/// <summary>
/// Carries the integer id of the admin user to delete; the client substitutes it into the route.
/// </summary>
public class DeleteAdminUserRequest
{
    public int Id { get; set; }
}
