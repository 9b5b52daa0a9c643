/*
 * Describes one event summary with display names and a count dictionary keyed by string.
 */
using Common.Core.Models;

namespace Common.Contracts.Events;

public class ListEventSummaryResponse
{
    public static readonly string LongDateFormat = "dd/MM/yyyy HH:mm:ss";
    public int Id { get; set; }
    public DateTime TimeStamp { get; set; }
    /// <summary>
    /// Recomputed on each read, with the day before the month; the unquoted / and : take the
    /// current culture's separators.
    /// </summary>
    public string DateTimeCaption => TimeStamp.ToString(LongDateFormat);
    public EventType EventType { get; set; }
    public string RegionName { get; set; } = string.Empty;
    public string DeviceName { get; set; } = string.Empty;
    public string CustomerName { get; set; } = string.Empty;
    public string CustomerCode { get; set; } = string.Empty;
    public string UserName { get; set; } = string.Empty;
    public Dictionary<string, int> EventSummary { get; set; }
}
