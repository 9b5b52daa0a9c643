/*
 * Returns the updated record with the request's fields, its event code under EventType rather than
 * TypeCode, and a Counts map.
 */
using Common.Core.Models;

namespace Common.Contracts.Regions;

public class UpdateRegionResponse
{
    public int Id { get; set; }
    public DateTime TimeStamp { get; set; }
    public EventType EventType { get; set; }
    public int RegionId { get; set; }
    public int CustomerId { get; set; }
    public int UserId { get; set; }
    public int Kiosk { get; set; }
    public int InvoiceOid { get; set; }
    public string SapImportRef { get; set; }
    public DateTime SapImportDate { get; set; }
    /// <summary>
    /// Initialized empty, so Counts is never null on a new instance.
    /// </summary>
    public Dictionary<int, int> Counts { get; set; } = new();
}
