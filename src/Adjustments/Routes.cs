/*
 * Holds the create route for adjustments; Create resolves to /adjustments, the same path the
 * adjustments client posts to.
 */
namespace Common.Contracts.Adjustments;

public static class Routes
{
    const string _prefix = "/adjustments";                    
    
    public const string Create = $"{_prefix}";                
}
