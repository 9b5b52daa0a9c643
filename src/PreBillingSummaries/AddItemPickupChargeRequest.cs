/*
 * Carries summary details for an item pickup charge, with an optional Prefix and Suffix that may
 * stay null.
 */
using Common.Models;
using Common.Core.Models;

namespace Common.Contracts.PreBillingSummaries
{
    public class AddItemPickupChargeRequest
    {
        public PreBillingSummaryDetails PreBillingSummaryDetails { get; set; } = null!;
        public string? Prefix { get; set; }
        public string? Suffix { get; set; }
    }
}
