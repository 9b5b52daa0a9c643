/*
 * Admin user details returned after an update. The five required strings must be set in any object
 * initializer, while both lists start empty.
 */
namespace Common.Contracts.AdminUsers;

public class UpdateAdminUserResponse
{
    public required string Id { get; set; }
    public required string Email { get; set; }
    public required string Mobile { get; set; }
    public required string FirstName { get; set; }
    public required string LastName { get; set; }
    public List<string>? AllowedRegionIds { get; set; } = new();
    public List<string>? Roles { get; set; } = new();
}
