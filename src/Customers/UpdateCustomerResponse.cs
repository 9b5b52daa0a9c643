/*
 * Customer after an update, with its CreatedTimeStamp. The billing region comes back as
 * BillingRegion, not BillingRegionId as in the request, and the code as Customercode. Mapping by
 * exact name must account for both.
 */
namespace Common.Contracts.Customers;

public class UpdateCustomerResponse
{
    public int Id { get; set; }

    public DateTime CreatedTimeStamp { get; set; }

    public bool Enabled { get; set; }

    public int RegionId { get; set; }

    public bool OnHold { get; set; }

    public bool IsStaff { get; set; }

    public string Company { get; set; }

    public string Email { get; set; }

    public string Customercode { get; set; }

    public int BillingRegion { get; set; }

    public int? InvoiceCode { get; set; }

    public bool? TestCustomer { get; set; }

    public string Tag { get; set; }
}
