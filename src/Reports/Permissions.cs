/*
 * Only a read scope exists for reports: read:reports.
 */
namespace Common.Contracts.Reports;

public static class Permissions
{
    private const string _suffix = "reports";

    public const string Read = $"read:{_suffix}";
}
