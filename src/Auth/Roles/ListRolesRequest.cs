/*
 * Role list filter; Id, Name and Description are nullable and optional.
 */
namespace Common.Contracts.Auth.Roles;

public class ListRolesRequest
{
    public string? Id { get; set; }

    public string? Name { get; set; }

    public string? Description { get; set; }
}
