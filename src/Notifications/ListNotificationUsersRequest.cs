/*
 * Carries only the Id of the notification whose users are listed.
 */
namespace Common.Contracts.Notifications
{
    public class ListNotificationUsersRequest
    {
        public int Id { get; set; }
    }
}
