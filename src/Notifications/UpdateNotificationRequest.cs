using Common.Core.Models;
using System.ComponentModel.DataAnnotations;

namespace Common.Contracts.Notifications
{
    /// <summary>
    /// Id selects the notification; Name and Description are required, as on create.
    /// </summary>
    public class UpdateNotificationRequest
    {
        public int Id { get; set; }

        [Required(ErrorMessage = "Name required")]
        public string Name { get; set; } = null!;

        [Required(ErrorMessage = "Description required")]
        public string Description { get; set; } = null!;

        public NotificationType Type { get; set; }

        public bool Enabled { get; set; }
    }
}
