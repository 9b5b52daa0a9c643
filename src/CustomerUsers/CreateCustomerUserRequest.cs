/*
 * Input for creating a customer user. Enabled, CustomerId, FirstName and Surname use nullable
 * types so that [Required] can catch an omitted value: null fails, while false for Enabled passes.
 * Mobile goes through NumericValidation, and the remaining fields are optional.
 */
using System.ComponentModel.DataAnnotations;
using Common.Extensions;

namespace Common.Contracts.CustomerUsers;

public class CreateCustomerUserRequest
{
    [Required(ErrorMessage = "Option required")]
    public bool? Enabled { get; set; }
    
    [Required(ErrorMessage = "Customer ID required")]
    public int? CustomerId { get; set; }
    
    [Required(ErrorMessage = "First name required")]
    public string? FirstName { get; set; }
    
    [Required(ErrorMessage = "Last name required")]
    public string? Surname { get; set; }
    
    [NumericValidation]
    public string? Mobile { get; set; }
    public string? AccessCode { get; set; }
    public bool? AccessLH { get; set; }
    public bool? AccessWeb { get; set; }
    public string? Email { get; set; }
    public string? AuthId { get; set; }
    public string? Discriminator { get; set; }
}
