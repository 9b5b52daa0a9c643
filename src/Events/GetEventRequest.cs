/*
 * Carries the integer Id of one event to fetch.
 */
namespace Common.Contracts.Events;

public class GetEventRequest
{
    public int Id { get; set; }
}
