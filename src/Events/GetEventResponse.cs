/*
 * Describes one event with its type, region and customer, plus optional user, portal, kiosk,
 * invoice and import details.
 */
using Common.Core.Models;

namespace Common.Contracts.Events;

public class GetEventResponse
{
    public int Id { get; set; }
    public DateTime TimeStamp { get; set; }
    public EventType EventType { get; set; }
    public int RegionId { get; set; }
    public int CustomerId { get; set; }
    public int? UserId { get; set; }

    public int? PortalId { get; set; }

    public int? Kiosk { get; set; }
    public int? InvoiceOid { get; set; }
    public string? SapImportRef { get; set; }
    public DateTime? SapImportDate { get; set; }
    /// <summary>
    /// Maps integer keys to integer counts; the collection expression starts it empty, not null.
    /// </summary>
    public Dictionary<int, int> Counts { get; set; } = [];
}
