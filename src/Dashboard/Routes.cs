/*
 * Single path: Get is the bare /dashboard prefix, with no id.
 */
namespace Common.Contracts.Dashboard;

public static class Routes
{
    private const string _prefix = "/dashboard";

    public const string Get = _prefix;
}
