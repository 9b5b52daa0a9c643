/*
 * Only a read scope exists here, read:permissions, built from the shared suffix.
 */
namespace Common.Contracts.Auth.Permissions;

public static class Permissions
{
    const string _suffix = "permissions";
    public const string Read = $"read:{_suffix}";

}
