/*
 * Role as returned after an update: Id, name and description.
 */
namespace Common.Contracts.Auth.Roles;

public class UpdateRoleResponse
{
    public string Id { get; set; }

    public string Name { get; set; }

    public string Description { get; set; }
}
