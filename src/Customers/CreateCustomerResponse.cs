/*
 * Customer as returned after creation, with its CreatedTimeStamp. The code property is spelled
 * Customercode here but CustomerCode in the request, so any case-sensitive name matching treats
 * them as two different properties.
 */
namespace Common.Contracts.Customers;

public class CreateCustomerResponse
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

    public int BillingRegionId { get; set; }

    public int? InvoiceCode { get; set; }

    public bool? TestCustomer { get; set; }

    public string Tag { get; set; }
}
