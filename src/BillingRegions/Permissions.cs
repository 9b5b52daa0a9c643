/*
 * The suffix regions makes these equal to the Regions scope strings: read:regions and
 * write:regions.
 */
namespace Common.Contracts.BillingRegions;

public static class Permissions
{
    private const string _suffix = "regions";

    public const string Read = $"read:{_suffix}";
    public const string Write = $"write:{_suffix}";
}
