/*
 * Scope strings read:customerevents and write:customerevents for this area.
 */
namespace Common.Contracts.LinenHubGo;

public static class Permissions
{
    private const string _suffix = "customerevents";

    public const string Read = $"read:{_suffix}";
    public const string Write = $"write:{_suffix}";
}
