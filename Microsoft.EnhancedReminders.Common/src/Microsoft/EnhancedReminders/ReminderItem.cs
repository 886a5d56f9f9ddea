using System;

namespace Microsoft.EnhancedReminders
{
    /// <summary>
    /// The channels a reminder goes out on: the notification channels, and the channels used when
    /// the user is to be joined to the meeting now.
    /// </summary>
    [Serializable]
    public class ReminderItem
    {
        /// <summary>
        /// The channels of an ordinary notification.
        /// </summary>
        protected NotificationChannelListAbsoluteTime _notificationChannelList;

        /// <summary>
        /// The channels of a join-now notification.
        /// </summary>
        protected NotificationChannelList _joinNowChannelList;

        protected ReminderItem(NotificationChannelListAbsoluteTime notificationChannelList, NotificationChannelList joinNowChannelList)
        {
            _notificationChannelList = notificationChannelList;
            _joinNowChannelList = joinNowChannelList;
        }

        public NotificationChannelList NotificationChannelList
        {
            get { return _notificationChannelList; }
        }

        public NotificationChannelList JoinNowChannelList
        {
            get { return _joinNowChannelList; }
        }
    }
}
