/*
 * Carries the fields for creating a notification; Name and Description are marked required, so
 * DataAnnotations validation rejects null, empty or whitespace values with the given messages.
 */
using Common.Core.Models;
using System.ComponentModel.DataAnnotations;

namespace Common.Contracts.Notifications
{
    public class CreateNotificationRequest
    {
        [Required(ErrorMessage = "Name required")]
        public string Name { get; set; } = null!;

        [Required(ErrorMessage = "Description required")]
        public string Description { get; set; } = null!;

        public NotificationType Type { get; set; }

        public bool Enabled { get; set; }
    }
}
