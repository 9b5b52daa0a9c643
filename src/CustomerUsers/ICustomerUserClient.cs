/*
 * Refit client for customer-user endpoints: each method sends its request to a Routes template
 * under /customerusers, filling {request.id} from the request, and the two namespace aliases
 * qualify the reset-password and temp-code request and response types.
 */
using Common.Core.Models;
using Refit;
using ResetPassword = Common.Contracts.CustomerUsers.ResetPassword;
using TempCode = Common.Contracts.CustomerUsers.TempCode;

namespace Common.Contracts.CustomerUsers;

public interface ICustomerUserClient
{
    [Get(Routes.List)]
    Task<PagedResponse<ListCustomerUserResponse>> List(ListCustomerUsersRequest request, CancellationToken ct = default);

    [Get(Routes.Get)]
    Task<GetCustomerUserResponse> Get(GetCustomerUserRequest request, CancellationToken ct = default);

    /// <summary>
    /// Create and Delete return the response body as a string rather than a typed response.
    /// </summary>
    [Post(Routes.Create)]
    Task<string> Create(CreateCustomerUserRequest request, CancellationToken ct = default);

    [Delete(Routes.Delete)]
    Task<string> Delete(DeleteCustomerUserRequest request, CancellationToken ct = default);
    
    /// <summary>
    /// Update replies with the same GetCustomerUserResponse shape that Get returns.
    /// </summary>
    [Put(Routes.Update)]
    Task<GetCustomerUserResponse> Update(UpdateCustomerUserRequest request, CancellationToken ct = default);

    [Patch(Routes.Patch)]
    Task<PatchCustomerUserResponse> Patch(PatchCustomerUserRequest request, CancellationToken ct = default);
    
    [Post(Routes.ResetPassword)]
    Task<string> ResetPassword(ResetPassword.ResetPasswordRequest request, CancellationToken ct = default);
    
    [Post(Routes.CreateTempCode)]
    Task<TempCode.CreateTempCodeResponse> CreateTempCode(TempCode.CreateTempCodeRequest request, CancellationToken ct = default);
}
