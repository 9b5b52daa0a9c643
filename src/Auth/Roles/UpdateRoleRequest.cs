/*
 * Input for editing a role: Id picks the role, while Name and Description reject null, empty or
 * whitespace values.
 */
using System.ComponentModel.DataAnnotations;

namespace Common.Contracts.Auth.Roles;

public class UpdateRoleRequest
{
    public string Id { get; set; }

    [Required(ErrorMessage = "A name is required")]
    public string Name { get; set; }

    [Required(ErrorMessage = "A description is required")]
    public string Description { get; set; }
}
