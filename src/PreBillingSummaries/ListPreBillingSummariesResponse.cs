/*
 * Returns one row of a pre-billing summary listing: the single-summary fields plus the customer's
 * name, code and on-hold flag and the billing region's id and name. The added customer and region
 * text fields are nullable, so a row can lack them while CustomerId still holds an int.
 */
using Common.Models;
using Common.Core.Models;
using System;

namespace Common.Contracts.PreBillingSummaries
{
    public class ListPreBillingSummariesResponse
    {
        public int Id { get; set; }
        public string? CustomerName { get; set; }
        public string? CustomerCode { get; set; }
        public bool CustomerOnHold { get; set; }
        /// <summary>
        /// BillingRegionId is a string here, not an int like CustomerId.
        /// </summary>
        public string? BillingRegionId { get; set; }
        public string? BillingRegionName { get; set; }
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
        public int? InvoiceNumber { get; set; } = null;
    }
}
