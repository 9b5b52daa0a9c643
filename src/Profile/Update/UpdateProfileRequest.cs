using System.ComponentModel.DataAnnotations;
using Common.Extensions;

namespace Common.Contracts.Profile.Update;

/// <summary>
/// Body for PUT /profile; names are required and Mobile is checked for digits only.
/// </summary>
public class UpdateProfileRequest
{
    [Required(ErrorMessage = "First name required")]
    public string? FirstName { get; set; }

    [Required(ErrorMessage = "Last name required")]
    public string? Surname { get; set; }

    public string? Email { get; set; }

    [NumericValidation]
    public string? Mobile { get; set; }
}
