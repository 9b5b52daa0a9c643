/*
 * Refit client for par endpoints: each method's verb and Routes template form the request,
 * {request.id} is filled from the request object, and the token can cancel the call.
 */
using Common.Core.Models;
using Refit;

namespace Common.Contracts.Pars;

public interface IParClient
{
    [Get(Routes.List)]
    Task<PagedResponse<ListParResponse>> List(ListParRequest request, CancellationToken ct = default);

    [Get(Routes.Get)]
    Task<GetParResponse> Get(GetParRequest request, CancellationToken ct = default);

    [Post(Routes.Create)]
    Task<CreateParResponse> Create(CreateParRequest request, CancellationToken ct = default);
    
    [Delete(Routes.Delete)]
    Task Delete(DeleteParRequest request, CancellationToken ct = default);

    [Put(Routes.Update)]
    Task<UpdateParResponse> Update(UpdateParRequest request, CancellationToken ct = default);
}
