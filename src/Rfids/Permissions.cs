/*
 * Scope strings for rfids: read:rfids and write:rfids.
 */
namespace Common.Contracts.Rfids;

public static class Permissions
{
    private const string _suffix = "rfids";

    public const string Read = $"read:{_suffix}";
    public const string Write = $"write:{_suffix}";
}
