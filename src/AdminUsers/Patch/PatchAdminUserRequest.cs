/*
 * Carries a partial update for the admin user identified by Id. Every other property is nullable,
 * so a caller can leave any of them null. There are no validation attributes, customer id or
 * notification ids, and region ids are ints.
 */
namespace Common.Contracts.AdminUsers.Patch;

using System.ComponentModel.DataAnnotations;
using Common.Extensions;

public class PatchAdminUserRequest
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
    public List<int>? AllowedRegionIds { get; set; }
    public List<string>? Roles { get; set; }
    
}
