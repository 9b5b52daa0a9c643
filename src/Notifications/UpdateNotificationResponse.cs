/*
 * Returns a notification after update: its Id plus the same fields as the create request, with
 * Name and Description still marked required for DataAnnotations validation.
 */
using Common.Core.Models;
using System.ComponentModel.DataAnnotations;

namespace Common.Contracts.Notifications
{
    public class UpdateNotificationResponse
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
