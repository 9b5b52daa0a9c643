namespace Common.Contracts.PreBillingSummaries
{
    /// <summary>
    /// The ids of the statements to approve in one call.
    /// </summary>
    public class BulkApprovePreBillingSummaryRequest
    {
        public List<int> Ids { get; set; } = [];
    }
}
