/*
 * Carries only the Id of the pre-billing summary to delete.
 */
namespace Common.Contracts.PreBillingSummaries
{
    public class DeletePreBillingSummaryRequest
    {
        public int Id { get; set; }
    }
}
