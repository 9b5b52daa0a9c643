/*
 * Identifies the billing region to delete by its integer Id.
 */
namespace Common.Contracts.BillingRegions;

public class DeleteBillingRegionRequest
{
    public int Id { get; set; }
}
