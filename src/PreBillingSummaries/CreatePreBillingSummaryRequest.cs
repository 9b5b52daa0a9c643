/*
 * Carries every field of a pre-billing summary for creation, including an Id, timestamp and period
 * dates. Details travels as a structured PreBillingSummaryDetails object, while the patch and
 * update requests carry it as a string.
 */
using Common.Models;
using Common.Core.Models;
using System;

namespace Common.Contracts.PreBillingSummaries
{
    public class CreatePreBillingSummaryRequest
    {
        public int Id { get; set; }
        public DateTime Timestamp { get; set; }
        public bool Enabled { get; set; }
        public bool IsEmpty { get; set; } = false;
        public int CustomerId { get; set; }
        public PreBillingSummaryStatus StatusCode { get; set; }
        public int TypeCode { get; set; }
        public DateTime StatementDate { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public PreBillingSummaryDetails Details { get; set; } = null!;
        public string AdminNotes { get; set; } = null!;
        public string Notes { get; set; } = null!;
        public string ExternalRef { get; set; } = null!;
        public string InstanceRef { get; set; } = null!;
        /// <summary>
        /// Starts null, so a summary created without it has no invoice number rather than zero.
        /// </summary>
        public int? InvoiceNumber { get; set; } = null;
    }
}
