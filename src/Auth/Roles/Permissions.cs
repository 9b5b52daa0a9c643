/*
 * Scope strings for roles; with the suffix these are read:role and write:role.
 */
namespace Common.Contracts.Auth.Roles;

public static class Permissions
{
    private const string _suffix = "role";

    public const string Read = $"read:{_suffix}";
    public const string Write = $"write:{_suffix}";
}
