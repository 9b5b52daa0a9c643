/*
 * One row of a billing region list: Id, parent Id and name.
 */
namespace Common.Contracts.BillingRegions;

public class ListBillingRegionResponse
{
    public int Id { get; set; }

    public int ParentRegionId { get; set; }

    public string Name { get; set; }
}
