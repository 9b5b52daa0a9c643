/*
 * Input for a new billing region with an integer Id, parent region and name.
 */
namespace Common.Contracts.BillingRegions;

public class CreateBillingRegionRequest
{
    public int Id { get; set; }

    public int ParentRegionId { get; set; }

    public string Name { get; set; }
}
