namespace Common.Contracts.PreBillingSummaries
{
    /// <summary>
    /// The ids of the statements that were found and approved.
    /// </summary>
    public class BulkApprovePreBillingSummaryResponse
    {
        public List<int> ApprovedIds { get; set; } = [];
    }
}
