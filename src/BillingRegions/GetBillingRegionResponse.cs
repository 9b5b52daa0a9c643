/*
 * Single billing region: integer Id, parent region Id and name.
 */
namespace Common.Contracts.BillingRegions;

public class GetBillingRegionResponse
{
    public int Id { get; set; }

    public int ParentRegionId { get; set; }

    public string Name { get; set; }
}
