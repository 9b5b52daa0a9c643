/*
 * Input for editing a customer by Id. Company and Email carry [Required] checks that reject null,
 * empty or whitespace strings, and BillingRegionId is marked as well. The code property is spelled
 * Customercode here, as in the create and update responses, not CustomerCode.
 */
using System.ComponentModel.DataAnnotations;

namespace Common.Contracts.Customers;

public class UpdateCustomerRequest
{
    public int Id { get; set; }

    public bool Enabled { get; set; }

    public int RegionId { get; set; }

    public bool OnHold { get; set; }

    public bool IsStaff { get; set; }

    [Required(ErrorMessage = "Company name required")]
    public string Company { get; set; }

    [Required(ErrorMessage = "Email name required")]
    public string Email { get; set; }

    public string Customercode { get; set; }

    [Required(ErrorMessage = "Billing Region required")]
    public int BillingRegionId { get; set; }

    public int? InvoiceCode { get; set; }

    public bool? TestCustomer { get; set; }

    public string Tag { get; set; }
}
