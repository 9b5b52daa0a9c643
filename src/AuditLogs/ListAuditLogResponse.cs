/*
 * One audit log entry in the list result, with the same fields as the get response: an integer Id,
 * two nullable timestamps, audit code, severity, six nullable integer fields and an optional
 * description.
 */
using Common.Core.Models;
namespace Common.Contracts.AuditLogs;

public class ListAuditLogResponse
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
