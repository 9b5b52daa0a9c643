/*
 * Scopes read:customers and write:customers; the Email scopes hold the same strings.
 */
namespace Common.Contracts.Customers;

public static class Permissions
{
    private const string _suffix = "customers";

    public const string Read = $"read:{_suffix}";
    public const string Write = $"write:{_suffix}";
}
