/*
 * Payload for writing an audit log entry: an id, client and server timestamps, audit code and
 * severity, region, portal, customer and user ids, two integer device fields, and a description.
 * Every field except Id is nullable.
 */
using Common.Core.Models;

namespace Common.Contracts.AuditLogs
{
    public class CreateAuditLogRequest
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

}
