/*
 * Refit client for customer endpoints: every method takes a request whose id fills the Routes
 * placeholder where one exists, plus an optional token to cancel the HTTP call.
 */
using Common.Core.Models;
using Refit;

namespace Common.Contracts.Customers;

public interface ICustomerClient
{
    [Get(Routes.List)]
    Task<PagedResponse<ListCustomersResponse>> List(ListCustomersRequest request, CancellationToken ct = default);

    [Get(Routes.Get)]
    Task<GetCustomerResponse> Get(GetCustomerRequest request, CancellationToken ct = default);

    [Post(Routes.Create)]
    Task<CreateCustomerResponse> Create(CreateCustomerRequest request, CancellationToken ct = default);
    
    [Delete(Routes.Delete)]
    Task Delete(DeleteCustomerRequest request, CancellationToken ct = default);

    [Put(Routes.Update)]
    Task<UpdateCustomerResponse> Update(UpdateCustomerRequest request, CancellationToken ct = default);
    
    /// <summary>
    /// Stock is fetched from /customers/stock/{request.id}, with the id after the stock segment.
    /// </summary>
    [Get(Routes.GetStock)]
    Task<GetCustomerStockResponse> GetStock(GetCustomerStockRequest request, CancellationToken ct = default);
}
