/*
 * Billing region list query adding nullable Id and ParentRegionId to QueryRequestBase.
 */
using Common.Core.Models;

namespace Common.Contracts.BillingRegions;

public class ListBillingRegionRequest : QueryRequestBase
{
    public int? Id { get; set; }

    public int? ParentRegionId { get; set; }
}
