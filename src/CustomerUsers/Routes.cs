/*
 * Templates under /customerusers; the id-based ones share one path, differing only by verb.
 */
namespace Common.Contracts.CustomerUsers;

public static class Routes
{
    private const string _prefix = "/customerusers";

    public const string List = _prefix;
    public const string Get = $"{_prefix}/{{request.id}}";
    public const string Delete = $"{_prefix}/{{request.id}}";
    public const string Create = $"{_prefix}";
    public const string Update = $"{_prefix}/{{request.id}}";
    public const string Patch = $"{_prefix}/{{request.id}}";
    /// <summary>
    /// Here the id follows a literal ResetPassword segment, while CreateTempCode puts it before
    /// /tempcode.
    /// </summary>
    public const string ResetPassword = $"{_prefix}/ResetPassword/{{request.id}}";
    
    public const string CreateTempCode = $"{_prefix}/{{request.id}}/tempcode";
}
