/*
 * Filter criteria for listing audit logs, added to the fields from QueryRequestBase. Unlike the
 * entry types, it spells the code property AuditCode and has no RegionId. StartDate and EndDate
 * are separate from the exact TimeStamp filter, and SortAscending defaults to false.
 */
using Common.Core.Models;

namespace Common.Contracts.AuditLogs
{
    public class ListAuditLogRequest : QueryRequestBase
    {
        // Filtering properties
        public int? Id { get; set; }
        public DateTime? TimeStamp { get; set; }
        public DateTime? TimeStampServer { get; set; }
        public AuditCode? AuditCode { get; set; }
        public LogSeverity? Severity { get; set; }
        public int? PortalId { get; set; }
        public int? CustomerId { get; set; }
        public int? UserId { get; set; }
        public int? Devicecode { get; set; }
        public int? Devicestate { get; set; }
        public string? Description { get; set; } = null;

        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }

        public bool SortAscending { get; set; } = false;
    }
}
