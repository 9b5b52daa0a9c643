/*
 * Returns the created pre-billing summary with the same fields and defaults as the create request.
 * Details has no initializer here, so a freshly constructed response holds null in it until it is
 * set.
 */
using Common.Models;
using Common.Core.Models;
using System;

namespace Common.Contracts.PreBillingSummaries
{
    public class CreatePreBillingSummaryResponse
    {
        public int Id { get; set; }
        public DateTime Timestamp { get; set; }
        public bool Enabled { get; set; }
        /// <summary>
        /// The explicit false equals the bool default, so IsEmpty reads false unless it is set.
        /// </summary>
        public bool IsEmpty { get; set; } = false;
        public int CustomerId { get; set; }
        public PreBillingSummaryStatus StatusCode { get; set; }
        public int TypeCode { get; set; }
        public DateTime StatementDate { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public PreBillingSummaryDetails Details { get; set; }
        public string AdminNotes { get; set; } = null!;
        public string Notes { get; set; } = null!;
        public string ExternalRef { get; set; } = null!;
        public string InstanceRef { get; set; } = null!;
        public int? InvoiceNumber { get; set; } = null;
    }
}
