using System;

namespace Microsoft.EnhancedReminders
{
    /// <summary>
    /// A channel the user added: an instant message address, a phone number or an SMS address.
    /// Unlike the built-in channels, it can be edited and deleted.
    /// </summary>
    [Serializable]
    public class NotificationCustomChannel : NotificationChannel
    {
        public NotificationCustomChannel(NotificationChannelType notificationChannelType, string name, string value)
            : base(Guid.NewGuid(), name, value)
        {
            _notificationChannelType = notificationChannelType;
        }
    }
}
