namespace Common.Contracts.AuditLogs;

/// <summary>
/// Carries the integer id of the audit log entry to delete; the client substitutes it into the
/// route.
/// </summary>
public class DeleteAuditLogRequest
{
    public int Id { get; set; }
}
