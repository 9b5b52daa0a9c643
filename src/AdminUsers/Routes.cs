/*
 * Route templates for the admin user endpoints under /adminusers. The doubled braces in the
 * interpolated strings produce a literal {request.id} placeholder, so Get becomes
 * /adminusers/{request.id}. Delete, Update and Patch share that same template.
 */
namespace Common.Contracts.AdminUsers;

public static class Routes
{
    const string _prefix = "/adminusers";                    
    
    public const string List = _prefix;
    public const string Get = $"{_prefix}/{{request.id}}";                 
    public const string Delete = $"{_prefix}/{{request.id}}";                
    public const string Create = $"{_prefix}";                
    public const string Update = $"{_prefix}/{{request.id}}";                
    public const string Patch = $"{_prefix}/{{request.id}}";                
    public const string ResetPassword = $"{_prefix}/{{request.id}}/ResetPassword";
}
