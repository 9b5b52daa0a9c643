/*
 * Refit interface whose single call fetches the permission list from /permissions, taking no
 * filter arguments.
 */
using Refit;

namespace Common.Contracts.Auth.Permissions;

public interface IPermissionsClient
{
    [Get($"/permissions")]
    Task<List<ListPermissionsResponse>> List(CancellationToken ct = default);
}
