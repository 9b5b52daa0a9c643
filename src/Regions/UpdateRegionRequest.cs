/*
 * Carries an update keyed by Id; its fields are non-nullable, so unset ones hold zero, null for
 * SapImportRef, or DateTime.MinValue.
 */
using Common.Core.Models;

namespace Common.Contracts.Regions;

public class UpdateRegionRequest
{
    public int Id { get; set; }
    public DateTime TimeStamp { get; set; }
    public int RegionId { get; set; }
    public int CustomerId { get; set; }
    public int UserId { get; set; }
    public EventType TypeCode { get; set; }
    public int Kiosk { get; set; }
    public int InvoiceOid { get; set; }
    public string SapImportRef { get; set; }
    public DateTime SapImportDate { get; set; }
}
