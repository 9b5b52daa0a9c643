namespace Common.Contracts.Notifications
{
    /// <summary>
    /// One user who receives the notification.
    /// </summary>
    public class ListNotificationUsersResponse
    {
        public int Id { get; set; }

        public string? FirstName { get; set; }

        public string? Surname { get; set; }

        public string? Email { get; set; }
    }
}
