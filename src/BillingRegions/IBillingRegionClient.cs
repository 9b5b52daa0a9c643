/*
 * Refit client for billing-region endpoints, binding each verb to a Routes template whose
 * {request.id} is filled from the request.
 */
using Common.Core.Models;
using Refit;

namespace Common.Contracts.BillingRegions;

public interface IBillingRegionClient
{
    /// <summary>
    /// None of these methods take a CancellationToken, so in-flight calls cannot be cancelled
    /// through this interface.
    /// </summary>
    [Get(Routes.List)]
    Task<PagedResponse<ListBillingRegionResponse>> List(ListBillingRegionRequest request);

    [Get(Routes.Get)]
    Task<GetBillingRegionResponse> Get(GetBillingRegionRequest request);

    [Post(Routes.Create)]
    Task<CreateBillingRegionResponse> Create(CreateBillingRegionRequest request);
    
    [Delete(Routes.Delete)]
    Task Delete(DeleteBillingRegionRequest request);

    [Put(Routes.Update)]
    Task<UpdateBillingRegionResponse> Update(UpdateBillingRegionRequest request);
}
