/*
 * Describes the admin user record returned on creation. Unlike the create request, Enabled and
 * PasswordExpired are strings here, and AllowedRegionIds holds strings instead of ints, so callers
 * must convert them. Both lists start empty, so an absent field leaves an empty list rather than
 * null.
 */
using Common.Contracts.Notifications;

namespace Common.Contracts.AdminUsers;

public class CreateAdminUserResponse
{
    public int Id { get; set; }
    public DateTime? CreatedAt { get; set; }
    public string? Enabled { get; set; }
    public int? CustomerId { get; set; }
    public string? FirstName { get; set; }
    public string? Surname { get; set; }
    public string? Email { get; set; }
    public string? Mobile { get; set; }
    public string? Password { get; set; }
    public string? PasswordExpired { get; set; }
    public DateTime? PasswordTimeStamp { get; set; }
    public string? AccessCode { get; set; }
    public string? TempCode { get; set; }
    public DateTime? TempCodeTimeStamp { get; set; }
    public bool? AccessLH { get; set; }
    public bool? AccessWeb { get; set; }
    public string? AuthId { get; set; }
    public string? Discriminator { get; set; }
    public List<string> AllowedRegionIds { get; set; } = new();
    public List<string> Roles { get; set; } = new();
}
