/*
 * Full customer user record for a single fetch, including CustomerName alongside CustomerId,
 * password and temp-code fields with their timestamps, and access flags. Every field except Id is
 * nullable, so a consumer must handle null for Enabled, PasswordExpired and the AccessLH and
 * AccessWeb flags.
 */
namespace Common.Contracts.CustomerUsers;

public class GetCustomerUserResponse
{
    public int Id {  get; set; }    
    public DateTime? CreatedAt { get; set; }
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
}
