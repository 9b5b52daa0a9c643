/*
 * Single customer record, which adds RegionName next to RegionId and uses the CustomerCode
 * spelling of the create request. The billing region comes back only as its Id, unlike the list
 * response, which also gives its name.
 */
namespace Common.Contracts.Customers;

public class GetCustomerResponse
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

    public int? InvoiceCode { get; set; }

    public bool? TestCustomer { get; set; }

    public string Tag { get; set; }
}
