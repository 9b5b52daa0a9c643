/*
 * Only a read scope, read:dashboard, is declared for the dashboard.
 */
namespace Common.Contracts.Dashboard;

public static class Permissions
{
    private const string _suffix = "dashboard";

    public const string Read = $"read:{_suffix}";
}
