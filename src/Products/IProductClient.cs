/*
 * Refit client for product endpoints: list, get, create, delete and update map to Routes
 * templates, with {request.id} taken from the request and an optional token to cancel each call.
 */
using Common.Core.Models;
using Refit;

namespace Common.Contracts.Products;

public interface IProductClient
{
    [Get(Routes.List)]
    Task<PagedResponse<ListProductResponse>> List(ListProductRequest request, CancellationToken ct = default);

    [Get(Routes.Get)]
    Task<GetProductResponse> Get(GetProductRequest request, CancellationToken ct = default);

    [Post(Routes.Create)]
    Task<CreateProductResponse> Create(CreateProductRequest request, CancellationToken ct = default);
    
    [Delete(Routes.Delete)]
    Task Delete(DeleteProductRequest request, CancellationToken ct = default);

    [Put(Routes.Update)]
    Task<UpdateProductResponse> Update(UpdateProductRequest request, CancellationToken ct = default);
}
