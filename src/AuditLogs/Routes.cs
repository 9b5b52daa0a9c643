/*
 * Route templates under /auditlogs, where the doubled braces yield a literal {request.id}
 * placeholder. The audit log client's attributes use {req.id} instead, matching its parameter name
 * req.
 */
namespace Common.Contracts.AuditLogs;

public static class Routes
{  
    const string _prefix = "/auditlogs";                    
    
    public const string List = _prefix;
    public const string Get = $"{_prefix}/{{request.id}}";                 
    public const string Delete = $"{_prefix}/{{request.id}}";                
    public const string Create = $"{_prefix}";                
    public const string Update = $"{_prefix}/{{request.id}}";                
    public const string Patch = $"{_prefix}/{{request.id}}";                    
}
