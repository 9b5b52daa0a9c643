/*
 * Permission entry with a name and description, listed inside role responses.
 */
namespace Common.Contracts.Auth.Permissions;

public class ListPermissionsResponse
{
    public string Name { get; set; }

    public string Description { get; set; }
}
