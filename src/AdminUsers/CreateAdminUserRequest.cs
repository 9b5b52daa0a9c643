/*
 * Defines the payload for creating an admin user. Data-annotation checks reject a missing Enabled
 * flag, first name, surname or customer id, and NumericValidation checks Mobile. A separate static
 * helper tests a mobile string on its own and returns a message instead of using attributes.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using Common.Extensions;

namespace Common.Contracts.AdminUsers;

public class CreateAdminUserRequest
{
    /// <summary>
    /// Required on a nullable bool fails only when the value is null, so false is accepted.
    /// </summary>
    [Required(ErrorMessage = "Enabled required")]
    public bool? Enabled { get; set; }
    [Required(ErrorMessage = "First name required")]
    public string? FirstName { get; set; }
    [Required(ErrorMessage = "Last name required")]
    public string? Surname { get; set; }
    [Required(ErrorMessage = "Customer Id required")]
    public int? CustomerId { get; set; }
    public List<int>? AllowedRegionIds { get; set; }
    public List<string>? Roles { get; set; }
   
    [NumericValidation]
    public string? Mobile { get; set; }
    public string? AccessCode { get; set; }
    public bool? AccessLH { get; set; }
    public bool? AccessWeb { get; set; }
    public string? Email { get; set; }
    public string? AuthId { get; set; }
    public string? Discriminator  { get; set; }
    public List<int> NotificationIds { get; set; } = new();
 }

public class Validator
{
    /// <summary>
    /// Returns an error message, or null when the value is non-empty and made only of the digits 0
    /// to 9; for example "0412" passes, while "04 12" fails.
    /// </summary>
    public static string? ValidateMobile(string mobile)
    {
        if (String.IsNullOrEmpty(mobile))
        {
            return "Mobile number is required.";
        }

        if (!Regex.IsMatch(mobile, "^[0-9]+$"))
        {
            return "Mobile number must contain only numbers.";
        }
  
        return null;
    }
}
