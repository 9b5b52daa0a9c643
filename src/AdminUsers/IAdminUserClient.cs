/*
 * Refit interface for the admin user endpoints, with the HTTP calls generated from the attributes.
 * Each {request.id} placeholder is filled from the Id property of the request argument, while List
 * sends its request's properties as query parameters. Create, Delete, Update and ResetPassword
 * return the raw response body as a string.
 */
using Common.Contracts.AdminUsers.ChangePassword;
using Common.Core.Models;
using Refit;

namespace Common.Contracts.AdminUsers;

public interface IAdminUserClient
{
    [Get($"/adminusers")]
    Task<PagedResponse<ListAdminUserResponse>> List(ListAdminUserRequest request,CancellationToken ct = default);
    [Get($"/adminusers/{{request.id}}")]
    Task<GetAdminUserResponse> Get(GetAdminUserRequest request,CancellationToken ct = default);
    [Post($"/adminusers")]
    Task<string> Create(CreateAdminUserRequest request,CancellationToken ct = default);
    [Delete($"/adminusers/{{request.id}}")]
    Task<string> Delete(DeleteAdminUserRequest request,CancellationToken ct = default);
    [Put($"/adminusers/{{request.id}}")]
    Task<string> Update(UpdateAdminUserRequest request,CancellationToken ct = default);
    [Post($"/adminusers/{{request.id}}/ResetPassword")]
    Task<string> ResetPassword(ResetAdminUserPasswordRequest request,CancellationToken ct = default);
}
