/*
 * Scope strings for notifications: read:notifications and write:notifications.
 */
namespace Common.Contracts.Notifications;

public static class Permissions
{
    private const string _suffix = "notifications";

    public const string Read = $"read:{_suffix}";
    public const string Write = $"write:{_suffix}";
}
