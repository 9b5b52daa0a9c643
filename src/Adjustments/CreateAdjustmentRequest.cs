/*
 * Request body for posting an adjustment: when and where it happened, the customer and user, its
 * event type, and a map of integer pairs.
 */
using Common.Core.Models;

namespace Common.Contracts.Adjustments;

public class CreateAdjustmentRequest
{
    public DateTime TimeStamp { get; set; }
    public int RegionId { get; set; }
    public int CustomerId { get; set; }
    public int UserId { get; set; }
    public EventType TypeCode { get; set; }
    public Dictionary<int, int> ProductStats { get; set; } = new Dictionary<int, int>();
}
