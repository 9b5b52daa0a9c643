/*
 * Describes one event in a list result; unlike GetEventResponse, RegionId and CustomerId here are
 * nullable.
 */
using Common.Core.Models;

namespace Common.Contracts.Events;

public class ListEventResponse
{
    public int Id { get; set; }
    public DateTime TimeStamp { get; set; }
    public EventType EventType { get; set; }
    public int? RegionId { get; set; }
    public int? CustomerId { get; set; }
    public int? PortalId { get; set; }
    public int? UserId { get; set; }
    public int? Kiosk { get; set; }
    public int? InvoiceOid { get; set; }
    public string? SapImportRef { get; set; }
    public DateTime? SapImportDate { get; set; }
    /// <summary>
    /// Starts as an empty dictionary, so it is not null unless something assigns null.
    /// </summary>
    public Dictionary<int, int> Counts { get; set; } = [];
}
