/*
 * Customer user after a patch, without password or temp-code fields. Enabled is typed string?
 * here, as in the create response, not bool? as in the patch request.
 */
namespace Common.Contracts.CustomerUsers;

public class PatchCustomerUserResponse
{
    public int Id {  get; set; }    
    public string? Enabled { get; set; }
    public int? CustomerId { get; set; }
    public string? FirstName { get; set; }
    public string? Surname { get; set; }
    public string? Email { get; set; }
    public string? Mobile { get; set; }
    public string? AccessCode { get; set; }
    public bool? AccessLH { get; set; }
    public bool? AccessWeb { get; set; }
    public string? AuthId { get; set; }
    public string? Discriminator { get; set; }
}
