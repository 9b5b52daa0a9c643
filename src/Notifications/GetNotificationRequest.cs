/*
 * Carries only the Id of the notification to fetch.
 */
namespace Common.Contracts.Notifications
{
    public class GetNotificationRequest
    {
        public int Id { get; set; }
    }
}
