/*
 * Builds the admin user scope strings read:adminusers and write:adminusers from one shared suffix.
 */
namespace Common.Contracts.AdminUsers;

public static class Permissions
{
    const string _suffix = "adminusers";
    public const string Read = $"read:{_suffix}";
    public const string Write = $"write:{_suffix}";

}
