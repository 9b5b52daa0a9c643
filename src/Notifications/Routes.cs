/*
 * Templates under /notifications; Get, Delete and Update share /notifications/{request.id}, and
 * ListUsers appends /users to that path.
 */
namespace Common.Contracts.Notifications;

public static class Routes
{
    private const string _prefix = "/notifications";

    public const string List = _prefix;
    public const string Get = $"{_prefix}/{{request.id}}";
    public const string Delete = $"{_prefix}/{{request.id}}";
    public const string Create = $"{_prefix}";
    public const string Update = $"{_prefix}/{{request.id}}";
    public const string ListUsers = $"{_prefix}/{{request.id}}/users";
}
