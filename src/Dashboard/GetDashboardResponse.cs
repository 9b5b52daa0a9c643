namespace Common.Contracts.Dashboard;

/// <summary>
/// Totals, portal status and recent activity for the dashboard.
/// </summary>
public class GetDashboardResponse
{
    public int TotalCustomers { get; set; }
    public int TotalDevices { get; set; }
    public List<PortalDetails> PortalStatuses { get; set; } = [];
    public Event[] RecentEvents { get; set; } = Array.Empty<Event>();
    /// <summary>
    /// Not initialised, so these are null unless the server fills them; seven entries per day are
    /// implied by the name.
    /// </summary>
    public int[] Last7DaysPickupEvents { get; set; }
    public int[] Last7DaysDropoffEvents { get; set; }
    
}

/// <summary>
/// Recent activity entry; the record's equality compares the dictionary by reference, not content.
/// </summary>
public record Event
{
    /// <summary>
    /// Customer Name.
    /// </summary>
    public string CustomerName { get; set; }
    
    /// <summary>
    /// Timestamp of the Event.
    /// </summary>
    public DateTime Time { get; set; }
    
    /// <summary>
    /// Occurrence count of products indexed by the product name.
    /// </summary>
    public Dictionary<string, int> ProductCounts { get; set; } = new Dictionary<string, int>(); 
    
}

/// <summary>
/// Product description with its count.
/// </summary>
public record ProductCount
{
    public string Description { get; set; }
    public int Count { get; set; }

}
