/*
 * Scope strings for events: read:events and write:events.
 */
namespace Common.Contracts.Events;

public static class Permissions
{
    private const string _suffix = "events";
    
    public const string Read = $"read:{_suffix}";
    public const string Write = $"write:{_suffix}";
}
