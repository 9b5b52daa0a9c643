/*
 * Builds the adjustment scope strings read:adjustments and write:adjustments from one shared
 * suffix.
 */
namespace Common.Contracts.Adjustments;

public static class Permissions
{
    const string _suffix = "adjustments";
    public const string Read = $"read:{_suffix}";
    public const string Write = $"write:{_suffix}";

}
