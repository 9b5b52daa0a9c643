/*
 * Carries summary details and a product code for a delivery charge; QuantityPerPickup starts at 1,
 * not 0, when it is never set.
 */
using Common.Models;
using Common.Core.Models;

namespace Common.Contracts.PreBillingSummaries
{
    public class AddDeliveryChargeRequest
    {
        public int QuantityPerPickup { get; set; } = 1;
        public PreBillingSummaryDetails PreBillingSummaryDetails { get; set; } = null!;
        public string ProductCode { get; set; } = null!;
    }
}
