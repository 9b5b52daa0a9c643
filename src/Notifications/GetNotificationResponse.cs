using Common.Core.Models;

namespace Common.Contracts.Notifications
{
    /// <summary>
    /// Single notification as returned to the caller.
    /// </summary>
    public class GetNotificationResponse
    {
        public int Id { get; set; }

        public string Name { get; set; } = null!;

        public string Description { get; set; } = null!;

        public NotificationType Type { get; set; }

        public bool Enabled { get; set; }
    }
}
