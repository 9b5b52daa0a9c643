/*
 * Path templates for role calls: doubled braces emit a literal placeholder, so Get is
 * /role/{request.id}, a template shared by Delete, Update and Patch and told apart only by verb.
 */
namespace Common.Contracts.Auth.Roles;

public static class Routes
{
    private const string _prefix = "/role";

    public const string List = _prefix;
    public const string Get = $"{_prefix}/{{request.id}}";
    public const string Delete = $"{_prefix}/{{request.id}}";
    public const string Create = $"{_prefix}";
    public const string Update = $"{_prefix}/{{request.id}}";
    public const string Patch = $"{_prefix}/{{request.id}}";
    public const string AssignPermissions = $"{_prefix}/{{request.id}}/permissions";
}
