namespace Common.Contracts.AuditLogs;

/// <summary>
/// Carries the integer id of the audit log entry to fetch; the client substitutes it into the
/// route.
/// </summary>
public class GetAuditLogRequest
{
    public int Id { get; set; }
}
