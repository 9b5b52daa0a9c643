/*
 * Carries the full set of pre-billing summary fields for an update, keyed by Id. CustomerId and
 * the period dates are nullable, while Enabled, IsEmpty, StatusCode and TypeCode are plain values
 * that default to false or zero when omitted.
 */
using Common.Models;
using Common.Core.Models;
using System;

namespace Common.Contracts.PreBillingSummaries
{
    public class UpdatePreBillingSummaryRequest
    {
        public int Id { get; set; }
        public DateTime Timestamp { get; set; }
        public bool Enabled { get; set; }
        public bool IsEmpty { get; set; } = false;
        public int? CustomerId { get; set; }
        public PreBillingSummaryStatus StatusCode { get; set; }
        public int TypeCode { get; set; }
        public DateTime? StatementDate { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// A string, not the PreBillingSummaryDetails object returned in responses.
        /// </summary>
        public string Details { get; set; } = null!;
        public string AdminNotes { get; set; } = null!;
        public string Notes { get; set; } = null!;
        public string ExternalRef { get; set; } = null!;
        public string InstanceRef { get; set; } = null!;
        public int? InvoiceNumber { get; set; }
    }
}
