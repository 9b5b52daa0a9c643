using Common.Core.Models;

namespace Common.Contracts.PreBillingSummaries
{
    /// <summary>
    /// Statement list filters; null fields are not filtered on.
    /// </summary>
    public class ListPreBillingSummariesRequest : QueryRequestBase
    {
        public int? CustomerId { get; set; }

        public int? BillingRegionId { get; set; }

        public PreBillingSummaryStatus? StatusCode { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }
    }
}
