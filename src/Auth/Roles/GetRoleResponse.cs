/*
 * Role details plus its permissions, each given as a ListPermissionsResponse name and description
 * pair.
 */
using Common.Contracts.Auth.Permissions;

namespace Common.Contracts.Auth.Roles;

public class GetRoleResponse
{
    public string Id { get; set; }

    public string Name { get; set; }

    public string Description { get; set; }

    public List<ListPermissionsResponse> Permissions { get; set; }
}
