/*
 * Partial update input for a customer user. Id is a plain int and so always has a value, 0 if
 * unset. Every other field is nullable, so a caller can leave any of them unset.
 */
namespace Common.Contracts.CustomerUsers;

public class PatchCustomerUserRequest
{
    public int Id { get; set; }
    public bool? Enabled { get; set; }
    public string? FirstName { get; set; }
    public string? Surname { get; set; }
    public string? Email { get; set; }
    public string? Mobile { get; set; }
    public string? AccessCode { get; set; }
    public bool? AccessLH { get; set; }
    public bool? AccessWeb { get; set; }
    public string? AuthId { get; set; }
    public string? Discriminator { get; set; }
    public int? CustomerId { get; set; }
}
