/*
 * Get and Update share the bare /profile path and are told apart by verb.
 */
namespace Common.Contracts.Profile;

public static class Routes
{
    private const string _prefix = "/profile";
    
    public const string Get = $"{_prefix}";
    public const string Update = $"{_prefix}";
}
