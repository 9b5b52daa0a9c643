/*
 * Carries event summary query fields on QueryRequestBase. It holds lists of customer ids and event
 * type integers beside single-value fields, and all of them can be left unset.
 */
using Common.Core.Models;

namespace Common.Contracts.Events;

public class ListEventSummaryRequest : QueryRequestBase
{
    public ListEventSummaryRequest()
    {
        
    }
    /// <summary>
    /// Sets only SapImportRef; every other field stays null.
    /// </summary>
    public ListEventSummaryRequest(string sapImportRef)
    {
        SapImportRef = sapImportRef;
    }
    public int? DaysPrevToNow { get; set; }
    public int? PortalId { get; set; }
    public List<int>? CustomerIds { get; set; }
    public int? CustomerId { get; set; }
    public bool? Enabled { get; set; }
    public int? UserId { get; set; }
    public int? Kiosk { get; set; }
    public int? InvoiceOid { get; set; }
    public string? SapImportRef { get; set; }
    [Refit.Query( Format = "yyyy'-'MM'-'dd'T'HH':'mm':'ss'.'fff'Z'")]
    public DateTime? SapImportDate { get; set; }
    /// <summary>
    /// These are plain integers rather than the EventType enum that ListEventRequest uses.
    /// </summary>
    public List<int>? EventTypes { get; set; }
    [Refit.Query( Format = "yyyy'-'MM'-'dd'T'HH':'mm':'ss'.'fff'Z'")]
    public DateTime? StartDate { get; set; }
    [Refit.Query( Format = "yyyy'-'MM'-'dd'T'HH':'mm':'ss'.'fff'Z'")]
    public DateTime? EndDate { get; set; }
}
