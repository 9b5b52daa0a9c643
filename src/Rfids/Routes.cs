/*
 * Templates under /rfids; Get, Delete, Update and Patch share /rfids/{request.id}, told apart only
 * by verb.
 */
namespace Common.Contracts.Rfids;

public static class Routes
{
    private const string _prefix = "/rfids";

    public const string List = _prefix;
    public const string Get = $"{_prefix}/{{request.id}}";
    public const string Delete = $"{_prefix}/{{request.id}}";
    public const string Create = $"{_prefix}";
    public const string Update = $"{_prefix}/{{request.id}}";
    public const string Patch = $"{_prefix}/{{request.id}}";
}
