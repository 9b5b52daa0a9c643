/*
 * Refit client for region endpoints whose methods take no CancellationToken; {request.id} in each
 * Routes template is filled from the request object.
 */
using Common.Core.Models;
using Refit;

namespace Common.Contracts.Regions;

public interface IRegionClient
{
    [Get(Routes.List)]
    Task<PagedResponse<ListRegionResponse>> List(ListRegionRequest request);

    [Get(Routes.Get)]
    Task<GetRegionResponse> Get(GetRegionRequest request);

    [Post(Routes.Create)]
    Task<CreateRegionResponse> Create(CreateRegionRequest request);
    
    [Delete(Routes.Delete)]
    Task Delete(DeleteRegionRequest request);

    [Put(Routes.Update)]
    Task<UpdateRegionResponse> Update(UpdateRegionRequest request);
}
