/*
 * Carries a role Id and the permission values to assign to it.
 */
namespace Common.Contracts.Auth.Roles;

public class AssignPermissionsToRoleRequest
{
    public string Id { get; set; }

    public List<string> PermissionValues { get; set; }
}
