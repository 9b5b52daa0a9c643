/*
 * Rewrites the {request.id} placeholder in a route template to {id}.
 */
namespace Common.Extensions;

public static class StringExtensions
{
    public static string ToApiRoute(this string route)
    {
        return route.Replace("{request.id}", "{id}");
    }
}
