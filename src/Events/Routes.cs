/*
 * Templates under /events; summaries use a fixed /events/summaries path with no id.
 */
namespace Common.Contracts.Events;

public static class Routes
{
    private const string _prefix = "/events";

    public const string List = _prefix;
    public const string Get = $"{_prefix}/{{request.id}}";
    public const string ListSummaries = $"{_prefix}/summaries";
}
