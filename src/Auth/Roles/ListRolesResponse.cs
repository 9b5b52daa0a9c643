/*
 * One row of a role list: Id, name and description, without permissions.
 */
namespace Common.Contracts.Auth.Roles;

public class ListRolesResponse
{
    public string Id { get; set; }

    public string Name { get; set; }

    public string Description { get; set; }
}
