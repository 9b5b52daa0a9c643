/*
 * Scope strings for devices: read:devices and write:devices.
 */
namespace Common.Contracts.Devices;

public static class Permissions
{
    private const string _suffix = "devices";

    public const string Read = $"read:{_suffix}";
    public const string Write = $"write:{_suffix}";
}
