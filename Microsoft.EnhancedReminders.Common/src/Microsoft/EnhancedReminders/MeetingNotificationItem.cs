using System;

namespace Microsoft.EnhancedReminders
{
    /// <summary>
    /// A reminder of a meeting, which the user can be joined to.
    /// </summary>
    [Serializable]
    public class MeetingNotificationItem : CalendarNotificationItem
    {
        /// <param name="emailAddress">E-mail address of the user to notify.</param>
        /// <param name="reminderItem">The channels the reminder goes out on.</param>
        /// <param name="startTime">Start of the meeting.</param>
        /// <param name="message">The meeting's subject.</param>
        /// <param name="location">The meeting's location.</param>
        public MeetingNotificationItem(string emailAddress, ReminderItem reminderItem, DateTime startTime, string message, string location)
            : base(emailAddress, reminderItem, startTime, message, location)
        {
        }
    }
}
