/*
 * Identifies the single role to fetch by its string Id.
 */
namespace Common.Contracts.Auth.Roles;

public class GetRoleRequest
{
    public string Id { get; set; }
}
