/*
 * Payload for replacing an admin user's details. Data annotations require Enabled, first name,
 * surname and both access flags, and NumericValidation checks Mobile.
 */
using System.ComponentModel.DataAnnotations;
using Common.Extensions;

namespace Common.Contracts.AdminUsers;

public class UpdateAdminUserRequest{
    public int Id { get; set; }
    [Required(ErrorMessage = "Option required")]
    public bool? Enabled { get; set; }
    [Required(ErrorMessage = "First name required")]    
    public string? FirstName { get; set; }
    [Required(ErrorMessage = "Last name required")]
    public string? Surname { get; set; }
    [NumericValidation]
    public string? Mobile { get; set; }
    public string? Email { get; set; }
    public string? AccessCode { get; set; }
    [Required(ErrorMessage = "Access LH required")]
    public bool? AccessLH { get; set; }
    [Required(ErrorMessage = "Access Web required")]
    
    public bool? AccessWeb { get; set; }
    public string? AuthId { get; set; }
    public string? Discriminator { get; set; }
    /// <summary>
    /// Alias over Mobile with no storage of its own, so setting either name sets the same value and
    /// the last one set wins.
    /// </summary>
    public string? PhoneNumber
    {
        get => Mobile;
        set => Mobile = value;
    }
    /// <summary>
    /// Region ids and roles start as empty lists but may be set to null, unlike NotificationIds,
    /// which is non-nullable.
    /// </summary>
    public List<int>? AllowedRegionIds { get; set; } = new();
    public List<string>? Roles { get; set; } = new();
    public List<int> NotificationIds { get; set; } = [];

}
