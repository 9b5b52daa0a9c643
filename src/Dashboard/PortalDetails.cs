/*
 * Portal id, name and optional PortalStatus; as a record, it compares by value.
 */
using Common.Core.Models;

namespace Common.Contracts.Dashboard;

public record PortalDetails
{
    public string? PortalId { get; set; }
    
    public string? PortalName { get; set; }
    
    public PortalStatus? Status { get; set; }
}
