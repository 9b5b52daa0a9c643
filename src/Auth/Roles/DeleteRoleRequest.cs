/*
 * Identifies the role to delete by its string Id.
 */
namespace Common.Contracts.Auth.Roles;

public class DeleteRoleRequest
{
    public string Id { get; set; }
}
