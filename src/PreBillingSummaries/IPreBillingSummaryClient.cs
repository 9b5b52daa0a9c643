/*
 * Refit client for pre-billing summaries: CRUD and PATCH calls address one summary through
 * {request.id}, while the charge, hire-calculation and bulk-approve calls post to fixed paths with
 * no id. No method accepts a CancellationToken.
 */
using Common.Core.Models;
using Refit;

namespace Common.Contracts.PreBillingSummaries;

public interface IPreBillingSummaryClient
{
    [Get(Routes.List)]
    Task<PagedResponse<ListPreBillingSummariesResponse>> List(ListPreBillingSummariesRequest request);

    [Get(Routes.Get)]
    Task<GetPreBillingSummaryResponse> Get(GetPreBillingSummaryRequest request);

    [Post(Routes.Create)]
    Task<CreatePreBillingSummaryResponse> Create(CreatePreBillingSummaryRequest request);
    
    [Delete(Routes.Delete)]
    Task Delete(DeletePreBillingSummaryRequest request);

    [Put(Routes.Update)]
    Task<UpdatePreBillingSummaryResponse> Update(UpdatePreBillingSummaryRequest request);

    [Patch(Routes.Patch)]
    Task<PatchPreBillingSummaryResponse> Patch(PatchPreBillingSummaryRequest request);
    
    /// <summary>
    /// These three calculations each return the full Common.Models.PreBillingSummaryDetails, named
    /// fully rather than through a using directive.
    /// </summary>
    [Post(Routes.AddDeliveryCharge)]
    Task<Common.Models.PreBillingSummaryDetails> AddDeliveryCharge(AddDeliveryChargeRequest request);
    
    [Post(Routes.AddItemPickupCharge)]
    Task<Common.Models.PreBillingSummaryDetails> AddItemPickupCharge(AddItemPickupChargeRequest request);
    
    [Post(Routes.TimeBasedHireCalculation)]
    Task<Common.Models.PreBillingSummaryDetails> TimeBasedHireCalculation(CalculateTimeBasedHireRequest request);
    
    /// <summary>
    /// Bulk approval posts to /prebillingsummaries/bulkapprove, with no id in the path.
    /// </summary>
    [Post(Routes.BulkApprove)]
    Task<BulkApprovePreBillingSummaryResponse> BulkApprove(BulkApprovePreBillingSummaryRequest request);
}
