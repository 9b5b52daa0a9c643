/*
 * Templates under /devices; the id-based CRUD calls share /devices/{request.id} and are told apart
 * by verb.
 */
namespace Common.Contracts.Devices;

public static class Routes
{
    private const string _prefix = "/devices";

    public const string List = _prefix;
    public const string Get = $"{_prefix}/{{request.id}}";
    public const string Delete = $"{_prefix}/{{request.id}}";
    public const string Create = $"{_prefix}";
    public const string Update = $"{_prefix}/{{request.id}}";
    public const string Patch = $"{_prefix}/{{request.id}}";
    /// <summary>
    /// Settings and status put a literal segment before the id, e.g. /devices/status/{request.id},
    /// and both settings templates are identical.
    /// </summary>
    public const string GetSettings = $"{_prefix}/settings/{{request.id}}";
    public const string UpdateSettings = $"{_prefix}/settings/{{request.id}}";
    public const string GetStatus= $"{_prefix}/status/{{request.id}}";
}
