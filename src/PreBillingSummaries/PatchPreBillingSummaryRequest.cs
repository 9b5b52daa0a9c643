/*
 * Names a pre-billing summary by Id and carries every other field as nullable, so unset fields
 * stay null and differ from zero, false or empty values.
 */
namespace Common.Contracts.PreBillingSummaries
{
    public class PatchPreBillingSummaryRequest
    {
        public int Id { get; set; }
        public bool? Enabled { get; set; }
        public bool? IsEmpty { get; set; }
        public int? CustomerId { get; set; }
        public Core.Models.PreBillingSummaryStatus? StatusCode { get; set; }
        public int? TypeCode { get; set; }
        public DateTime? StatementDate { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// Details is a string here, not the PreBillingSummaryDetails object the responses return.
        /// </summary>
        public string? Details { get; set; }
        public string? AdminNotes { get; set; }
        public string? Notes { get; set; }
        public string? ExternalRef { get; set; }
        public string? InstanceRef { get; set; }
        public int? InvoiceNumber { get; set; }
    }
}
