/*
 * One row of the paged admin user list. It matches the get response except that it has no
 * notifications, region ids or roles. PasswordExpired is a string here, while Enabled stays a
 * nullable bool.
 */
namespace Common.Contracts.AdminUsers;

public class ListAdminUserResponse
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
    public string? PasswordExpired { get; set; }
    public DateTime? PasswordTimeStamp { get; set; }
    public string? AccessCode { get; set; }
    public string? TempCode { get; set; }
    public DateTime? TempCodeTimeStamp { get; set; }
    public bool? AccessLH { get; set; }
    public bool? AccessWeb { get; set; }
    public string? AuthId { get; set; }
    public string? Discriminator { get; set; }
}
