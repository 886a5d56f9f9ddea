using System;

namespace Microsoft.EnhancedReminders
{
    /// <summary>
    /// A reminder of an appointment, sent on the channels of the calendar rule that matched it.
    /// </summary>
    [Serializable]
    public class CalendarNotificationItem : NotificationItem
    {
        private readonly ReminderItem _reminderItem;
        private readonly DateTime _startTime;
        private readonly string _message;
        private readonly string _location;
        private bool _isRecall;
        private string _conferenceUri;

        /// <param name="emailAddress">E-mail address of the user to notify.</param>
        /// <param name="reminderItem">The channels the reminder goes out on.</param>
        /// <param name="startTime">Start of the appointment.</param>
        /// <param name="message">The appointment's subject.</param>
        /// <param name="location">The appointment's location.</param>
        public CalendarNotificationItem(string emailAddress, ReminderItem reminderItem, DateTime startTime, string message, string location)
            : base(emailAddress)
        {
            _reminderItem = reminderItem;
            _startTime = startTime;
            _message = message;
            _location = location;
        }

        public ReminderItem ReminderItem
        {
            get { return _reminderItem; }
        }

        public DateTime StartTime
        {
            get { return _startTime; }
        }

        public string Message
        {
            get { return _message; }
        }

        public string Location
        {
            get { return _location; }
        }

        /// <summary>
        /// True when this is a timed recall of an earlier reminder.
        /// </summary>
        public bool IsRecall
        {
            get { return _isRecall; }
            set { _isRecall = value; }
        }

        /// <summary>
        /// Address of the meeting's conference, to which join now joins the user; null when the
        /// meeting has none.
        /// </summary>
        public string ConferenceUri
        {
            get { return _conferenceUri; }
            set { _conferenceUri = value; }
        }
    }
}
