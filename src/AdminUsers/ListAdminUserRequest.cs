/*
 * Filter criteria for listing admin users, added to the paging and query fields inherited from
 * QueryRequestBase. IsStaff is a plain bool, so it always has a value, false by default; every
 * other filter can be left null.
 */
using Common.Core.Models;

namespace Common.Contracts.AdminUsers;

public class ListAdminUserRequest :QueryRequestBase
{
    public int? Id { get; set; }
    public int? ExcludeId { get; set; }
    public DateTime? TimeStamp { get; set; }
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
