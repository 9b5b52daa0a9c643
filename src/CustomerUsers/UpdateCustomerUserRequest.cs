/*
 * Input for a full customer user update. Enabled, CustomerId, FirstName, Surname, AccessLH and
 * AccessWeb are nullable yet marked [Required], so a null from an omitted field fails with its
 * message, while false passes for the bools. Mobile goes through NumericValidation; Email,
 * AccessCode, AuthId and Discriminator are optional, and Id carries no check.
 */
using System.ComponentModel.DataAnnotations;
using Common.Extensions;

namespace Common.Contracts.CustomerUsers;

public class UpdateCustomerUserRequest
{
    public int Id {  get; set; }    
    [Required (ErrorMessage = "Option required")]
    public bool? Enabled { get; set; }
    
    [Required(ErrorMessage = "Customer ID required")]
    public int? CustomerId { get; set; }
    
    [Required (ErrorMessage = "First name required")]
    public string? FirstName { get; set; }
    
    [Required (ErrorMessage = "Last name required")]
    public string? Surname { get; set; }
    
    [NumericValidation]
    public string? Mobile { get; set; }
    public string? Email { get; set; }
    public string? AccessCode { get; set; }
    
    [Required (ErrorMessage = "Access LH required")]
    public bool? AccessLH { get; set; }
    
    [Required (ErrorMessage = "Access Web required")]
    public bool? AccessWeb { get; set; }
    public string? AuthId { get; set; }
    public string? Discriminator { get; set; }
}
