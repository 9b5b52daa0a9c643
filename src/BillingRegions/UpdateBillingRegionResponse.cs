/*
 * Returned after a billing-region update, it holds event-shaped data rather than the region's own
 * fields: timestamp, EventType, region, customer, user, Kiosk, keyed Counts, invoice and
 * SapImportRef details.
 */
using Common.Core.Models;

namespace Common.Contracts.BillingRegions;

public class UpdateBillingRegionResponse
{
    public int Id { get; set; }

    public DateTime TimeStamp { get; set; }

    public EventType EventType { get; set; }

    public int RegionId { get; set; }

    public int CustomerId { get; set; }

    public int UserId { get; set; }

    public int Kiosk { get; set; }

    public Dictionary<int, int> Counts { get; set; } = new();

    public int InvoiceOid { get; set; }

    public string SapImportRef { get; set; }

    public DateTime SapImportDate { get; set; }
}
