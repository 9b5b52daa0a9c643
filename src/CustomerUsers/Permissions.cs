/*
 * Scope strings for customer users: read:customerusers and write:customerusers.
 */
namespace Common.Contracts.CustomerUsers;

public static class Permissions
{
    private const string _suffix = "customerusers";
    
    public const string Read = $"read:{_suffix}";
    public const string Write = $"write:{_suffix}";
}
