/*
 * Identifies the billing region to fetch by its integer Id.
 */
namespace Common.Contracts.BillingRegions;

public class GetBillingRegionRequest
{
    public int Id { get; set; }
}
