/*
 * Refit client for role endpoints: each attribute pairs an HTTP verb with a Routes template whose
 * {request.id} is filled from the request argument, and the optional token cancels the call.
 */
using Refit;

namespace Common.Contracts.Auth.Roles;

public interface IRolesClient
{
    /// <summary>
    /// Unlike most list calls here, returns a plain list with no paging.
    /// </summary>
    [Get(Routes.List)]
    Task<List<ListRolesResponse>> List(ListRolesRequest request, CancellationToken ct = default);

    [Get(Routes.Get)]
    Task<GetRoleResponse> Get(GetRoleRequest request, CancellationToken ct = default);

    [Post(Routes.Create)]
    Task<CreateRoleResponse> Create(CreateRoleRequest request, CancellationToken ct = default);
    
    [Delete(Routes.Delete)]
    Task Delete(DeleteRoleRequest request, CancellationToken ct = default);

    [Put(Routes.Update)]
    Task<UpdateRoleResponse> Update(UpdateRoleRequest request, CancellationToken ct = default);
    
    [Put(Routes.AssignPermissions)]
    Task AssignPermissions(AssignPermissionsToRoleRequest request, CancellationToken ct = default);
}
