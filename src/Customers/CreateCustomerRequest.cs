/*
 * Input for creating a customer. Company, Email and CustomerCode carry [Required] checks that
 * reject null, empty or whitespace strings. Their messages differ from those in
 * CreateCustomerRequestValidator, which checks the same type. RegionId and BillingRegionId are
 * marked too; Tag, InvoiceCode and TestCustomer carry no check.
 */
using System.ComponentModel.DataAnnotations;

namespace Common.Contracts.Customers;

public class CreateCustomerRequest
{
    public int Id { get; set; }

    public DateTime? TimeStamp { get; set; }

    public bool Enabled { get; set; }

    [Required(ErrorMessage = "A region ID is required")]
    public int RegionId { get; set; }

    public bool OnHold { get; set; }

    public bool IsStaff { get; set; }

    [Required(ErrorMessage = "A company is required")]
    public string Company { get; set; }

    [Required(ErrorMessage = "An email is required")]
    public string Email { get; set; }

    [Required(ErrorMessage = "A customer code is required")]
    public string CustomerCode { get; set; }

    [Required(ErrorMessage = "A billing region is required")]
    public int BillingRegionId { get; set; }

    public int? InvoiceCode { get; set; }

    public bool? TestCustomer { get; set; }

    public string Tag { get; set; }
}
