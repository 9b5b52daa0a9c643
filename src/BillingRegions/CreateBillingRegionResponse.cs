/*
 * Billing region returned after creation, mirroring the request's three fields.
 */
namespace Common.Contracts.BillingRegions;

public class CreateBillingRegionResponse
{
    public int Id { get; set; }

    public int ParentRegionId { get; set; }

    public string Name { get; set; }
}
