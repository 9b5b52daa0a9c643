/*
 * Role returned after creation, with its string Id, name and description.
 */
namespace Common.Contracts.Auth.Roles;

public class CreateRoleResponse
{
    public string Id { get; set; }

    public string Name { get; set; }

    public string Description { get; set; }
}
