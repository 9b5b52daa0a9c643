/*
 * Refit client with a single GET that returns the dashboard and takes no cancellation token.
 */
using Refit;

namespace Common.Contracts.Dashboard;

public interface IDashboardClient
{
    [Get(Routes.Get)]
    Task<GetDashboardResponse> Get(GetDashboardRequest request);
}
