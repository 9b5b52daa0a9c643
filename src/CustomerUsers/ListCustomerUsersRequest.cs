/*
 * Customer user list query built on QueryRequestBase. Each filter field is nullable and can be
 * left unset, except IsStaff, which is a plain bool and so always carries a value, false unless
 * the caller sets it.
 */
using Common.Core.Models;

namespace Common.Contracts.CustomerUsers;

public class ListCustomerUsersRequest : QueryRequestBase
{
    public int? Id {  get; set; }    
    public DateTime? CreatedAt { get; set; }
    public bool IsStaff { get; set; }
    public bool? Enabled { get; set; }
    public int? CustomerId { get; set; }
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
