/*
 * Adds nullable notification criteria to the query fields inherited from QueryRequestBase, so an
 * unset criterion stays null rather than reading as false or empty.
 */
using Common.Core.Models;
using System.ComponentModel.DataAnnotations;

namespace Common.Contracts.Notifications
{
    public class ListNotificationRequest : QueryRequestBase
    {
        public string? Name { get; set; }

        public string? Description { get; set; }

        public NotificationType? Type { get; set; }

        public bool? Enabled { get; set; }
    }
}
