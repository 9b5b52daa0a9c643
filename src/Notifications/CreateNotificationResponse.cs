using Common.Core.Models;

namespace Common.Contracts.Notifications
{
    /// <summary>
    /// Returns the stored notification, including the Id it was given.
    /// </summary>
    public class CreateNotificationResponse
    {
        public int Id { get; set; }

        public string Name { get; set; } = null!;

        public string Description { get; set; } = null!;

        public NotificationType Type { get; set; }

        public bool Enabled { get; set; }
    }
}
