/*
 * Input for changing a billing region's parent and name, chosen by Id.
 */
namespace Common.Contracts.BillingRegions;

public class UpdateBillingRegionRequest
{
    public int Id { get; set; }

    public int ParentRegionId { get; set; }

    public string Name { get; set; }
}
