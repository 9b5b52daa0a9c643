/*
 * Scope strings for pars: read:pars and write:pars.
 */
namespace Common.Contracts.Pars;

public static class Permissions
{
    private const string _suffix = "pars";

    public const string Read = $"read:{_suffix}";
    public const string Write = $"write:{_suffix}";
}
