/*
 * Refit client for Rfid endpoints without cancellation tokens; the request's id fills {request.id}
 * in the Get, Delete and Update templates.
 */
using Common.Core.Models;
using Refit;

namespace Common.Contracts.Rfids;

public interface IRfidClient
{
    [Get(Routes.List)]
    Task<PagedResponse<ListRfidResponse>> List(ListRfidsRequest request);

    [Get(Routes.Get)]
    Task<GetRfidResponse> Get(GetRfidRequest request);

    [Post(Routes.Create)]
    Task<CreateRfidResponse> Create(CreateRfidRequest request);
    
    [Delete(Routes.Delete)]
    Task Delete(DeleteRfidRequest request);

    [Put(Routes.Update)]
    Task<UpdateRfidResponse> Update(UpdateRfidRequest request);
}
