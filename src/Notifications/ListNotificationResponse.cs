using Common.Core.Models;

namespace Common.Contracts.Notifications
{
    /// <summary>
    /// One notification in a list result, and in an admin user's Notifications.
    /// </summary>
    public class ListNotificationResponse
    {
        public int Id { get; set; }

        public string Name { get; set; } = null!;

        public string Description { get; set; } = null!;

        public NotificationType Type { get; set; }

        public bool Enabled { get; set; }
    }
}
