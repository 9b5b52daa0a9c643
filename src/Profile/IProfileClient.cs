/*
 * Refit client for /profile: Get sends no request object, only a token, and Update returns the
 * body as a string.
 */
using Common.Contracts.Profile.Get;
using Common.Contracts.Profile.Update;
using Refit;

namespace Common.Contracts.Profile;

public interface IProfileClient
{
    [Get(Routes.Get)]
    Task<GetProfileResponse> Get(CancellationToken ct = default);

    [Put(Routes.Update)]
    Task<string> Update(UpdateProfileRequest request, CancellationToken ct = default);
}
