/*
 * Carries a timestamp, region, customer and user ids, with an RfidIds list that starts empty.
 */
namespace Common.Contracts.LinenHubGo;

public class CreateGoEventRequest
{
    public DateTime TimeStamp { get; set; }

    public int RegionId { get; set; }

    public int CustomerId { get; set; }

    public int UserId { get; set; }

    public List<int> RfidIds { get; set; } = [];
}
