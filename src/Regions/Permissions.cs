/*
 * Scopes read:regions and write:regions, identical to the BillingRegions strings.
 */
namespace Common.Contracts.Regions;

public static class Permissions
{
    private const string _suffix = "regions";

    public const string Read = $"read:{_suffix}";
    public const string Write = $"write:{_suffix}";
}
