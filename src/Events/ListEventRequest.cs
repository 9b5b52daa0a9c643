/*
 * Carries event query fields on QueryRequestBase, each nullable so any of them can be left unset.
 * These include a DaysPrevToNow count and a StartDate and EndDate pair.
 */
using Common.Core.Models;

namespace Common.Contracts.Events;

public class ListEventRequest : QueryRequestBase
{
    public int? DaysPrevToNow { get; set; }
    public int? PortalId { get; set; }

    public int? Id { get; set; }
    /// <summary>
    /// The quoted separators and the Z are literals, so the text does not depend on culture. The Z
    /// is written without any time-zone conversion of the value.
    /// </summary>
    [Refit.Query( Format = "yyyy'-'MM'-'dd'T'HH':'mm':'ss'.'fff'Z'")]
    public DateTime? TimeStamp { get; set; }
    public int? CustomerId { get; set; }
    public int? UserId { get; set; }
    public int? Kiosk { get; set; }
    public int? InvoiceOid { get; set; }
    public string? SapImportRef { get; set; }
    [Refit.Query(Format = "yyyy'-'MM'-'dd'T'HH':'mm':'ss'.'fff'Z'")]
    public DateTime? SapImportDate { get; set; }
    public EventType? EventType { get; set; }
    [Refit.Query( Format = "yyyy'-'MM'-'dd'T'HH':'mm':'ss'.'fff'Z'")]
    public DateTime? StartDate { get; set; }
    [Refit.Query( Format = "yyyy'-'MM'-'dd'T'HH':'mm':'ss'.'fff'Z'")]
    public DateTime? EndDate { get; set; }
}
