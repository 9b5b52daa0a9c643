/*
 * A single audit log entry as returned by the get call. Its properties match the create and update
 * shapes, every field except Id is nullable, and Description starts as null.
 */
using Common.Core.Models;

namespace Common.Contracts.AuditLogs;

public class GetAuditLogResponse
{
    public int Id { get; set; }
    public DateTime? TimeStamp { get; set; }
    public DateTime? TimeStampServer { get; set; }
    public AuditCode? Auditcode { get; set; }
    public LogSeverity? Severity { get; set; }
    public int? RegionId { get; set; }
    public int? PortalId { get; set; }
    public int? CustomerId { get; set; }
    public int? UserId { get; set; }
    public int? Devicecode { get; set; }
    public int? Devicestate { get; set; }
    public string? Description { get; set; } = null;
}
