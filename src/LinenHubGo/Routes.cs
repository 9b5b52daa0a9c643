/*
 * One template, CreateEvent, equal to the /linenhubgo/events prefix.
 */
namespace Common.Contracts.LinenHubGo;

public static class Routes
{
    private const string _prefix = "/linenhubgo/events";
    
    public const string CreateEvent = $"{_prefix}";
}
