/*
 * Audit log entry returned after an update, shaped like the update request field for field,
 * including the Auditcode spelling that differs from the list filter's AuditCode.
 */
namespace Common.Contracts.AuditLogs;

using Common.Core.Models;
public class UpdateAuditLogResponse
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
