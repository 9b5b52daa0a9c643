/*
 * One row of a customer user list, with the same fields as the single-fetch response. Two types
 * differ from it: Enabled is a non-nullable bool, which is false when never set, and
 * PasswordExpired is a string? rather than a bool?.
 */
namespace Common.Contracts.CustomerUsers;

public class ListCustomerUserResponse
{
    public int Id {  get; set; }    
    public DateTime? CreatedAt { get; set; }
    public bool Enabled { get; set; }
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
