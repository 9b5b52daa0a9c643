/*
 * Carries an optional set of region ids for a dashboard query.
 */
namespace Common.Contracts.Dashboard;

public class GetDashboardRequest
{
    public IEnumerable<int>? RegionIds { get; set; }
}
