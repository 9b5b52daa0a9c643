/*
 * One row of a customer list. Beyond the single-fetch fields it adds BillingRegionName, so both
 * the region and the billing region arrive with a name next to their Id. The code uses the
 * CustomerCode spelling.
 */
namespace Common.Contracts.Customers;

public class ListCustomersResponse
{
    public int Id { get; set; }

    public DateTime CreatedTimeStamp { get; set; }

    public bool Enabled { get; set; }

    public int RegionId { get; set; }

    public string RegionName { get; set; }

    public bool OnHold { get; set; }

    public bool IsStaff { get; set; }

    public string Company { get; set; }

    public string Email { get; set; }

    public string CustomerCode { get; set; }

    public int BillingRegionId { get; set; }

    public string BillingRegionName { get; set; }

    public int? InvoiceCode { get; set; }

    public bool? TestCustomer { get; set; }

    public string Tag { get; set; }
}
