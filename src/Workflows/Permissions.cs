/*
 * Scope strings for workflows: read:workflows and write:workflows.
 */
namespace Common.Contracts.Workflows;

public static class Permissions
{
    private const string _suffix = "workflows";

    public const string Read = $"read:{_suffix}";
    public const string Write = $"write:{_suffix}";
}
