/*
 * Holds the single permissions route, List, which resolves to /permissions.
 */
namespace Common.Contracts.Auth.Permissions;

public static class Routes
{
    const string _prefix = "/permissions";                    
    
    public const string List = _prefix;


}
