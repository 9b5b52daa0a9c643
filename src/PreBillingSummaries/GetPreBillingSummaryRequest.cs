/*
 * Carries only the Id of the pre-billing summary to fetch.
 */
namespace Common.Contracts.PreBillingSummaries
{
    public class GetPreBillingSummaryRequest
    {
        public int Id { get; set; }
    }
}
