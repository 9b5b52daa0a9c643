/*
 * Input for creating a role; Name and Description are both required, so null, empty or whitespace
 * strings fail.
 */
using System.ComponentModel.DataAnnotations;

namespace Common.Contracts.Auth.Roles;

public class CreateRoleRequest
{
    [Required(ErrorMessage = "A name is required")]
    public string Name { get; set; }

    [Required(ErrorMessage = "A description is required")]
    public string Description { get; set; }
}
