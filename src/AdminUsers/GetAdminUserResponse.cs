/*
 * Describes a single admin user as returned by the get call. It adds the customer name, the user's
 * notifications as list items, and region ids and roles as strings. Enabled and PasswordExpired
 * are nullable bools here, unlike the create response, where they are strings. All three
 * collections start empty, so an absent field leaves an empty list rather than null.
 */
using Common.Contracts.Notifications;

namespace Common.Contracts.AdminUsers;

public class GetAdminUserResponse
{
    public int Id { get; set; }
    public DateTime? TimeStamp { get; set; }
    public bool? Enabled { get; set; }
    public int? CustomerId { get; set; }
    public string? CustomerName { get; set; }
    public string? FirstName { get; set; }
    public string? Surname { get; set; }
    public string? Email { get; set; }
    public string? Mobile { get; set; }
    public string? Password { get; set; }
    public bool? PasswordExpired { get; set; }
    public DateTime? PasswordTimeStamp { get; set; }
    public string? AccessCode { get; set; }
    public string? TempCode { get; set; }
    public DateTime? TempCodeTimeStamp { get; set; }
    public bool? AccessLH { get; set; }
    public bool? AccessWeb { get; set; }
    public string? AuthId { get; set; }
    public string? Discriminator { get; set; }
    public List<ListNotificationResponse> Notifications { get; set; } = new();
    public List<string> AllowedRegionIds { get; set; } = new();
    public List<string> Roles { get; set; } = new();
}
