/*
 * Scope strings read:prebillingsummaries and write:prebillingsummaries.
 */
namespace Common.Contracts.PreBillingSummaries;

public static class Permissions
{
    private const string _suffix = "prebillingsummaries";

    public const string Read = $"read:{_suffix}";
    public const string Write = $"write:{_suffix}";
}
