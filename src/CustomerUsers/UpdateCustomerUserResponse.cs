/*
 * Customer user after a full update, carrying TimeStamp instead of CreatedAt and no password
 * fields. It keeps TempCode with its timestamp and adds CustomerName. Enabled is a string? here,
 * while the update request sends it as bool?.
 */
namespace Common.Contracts.CustomerUsers;

public class UpdateCustomerUserResponse
{
    public int Id {  get; set; }    
    public DateTime? TimeStamp { get; set; }
    public string? Enabled { get; set; }
    public int? CustomerId { get; set; }
    public string? CustomerName { get; set; }
    public string? FirstName { get; set; }
    public string? Surname { get; set; }
    public string? Email { get; set; }
    public string? Mobile { get; set; }
    public string? AccessCode { get; set; }
    public string? TempCode { get; set; }
    public DateTime? TempCodeTimeStamp { get; set; }
    public bool? AccessLH { get; set; }
    public bool? AccessWeb { get; set; }
    public string? AuthId { get; set; }
    public string? Discriminator { get; set; }
}
