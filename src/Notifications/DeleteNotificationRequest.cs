/*
 * Carries only the Id of the notification to delete.
 */
namespace Common.Contracts.Notifications
{
    public class DeleteNotificationRequest
    {
        public int Id { get; set; }
    }
}
