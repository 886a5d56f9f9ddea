/*
 * Pairs a list of notification channels, held by the base class, with the DateTime until which
 * that list applies; the time can be changed after construction.
 */
using System;
using System.Collections.Generic;

namespace Microsoft.EnhancedReminders
{
    /// <summary>
    /// A channel list that applies until an absolute time.
    /// </summary>
    [Serializable]
    public class NotificationChannelListAbsoluteTime : NotificationChannelList
    {
        /// <summary>
        /// Stored exactly as given, with no check of its DateTimeKind or against the current time.
        /// </summary>
        private DateTime _absoluteTime;

        public NotificationChannelListAbsoluteTime(IEnumerable<NotificationChannel> channels, DateTime absoluteTime)
            : base(channels)
        {
            _absoluteTime = absoluteTime;
        }

        public DateTime AbsoluteTime
        {
            get { return _absoluteTime; }
            set { _absoluteTime = value; }
        }
    }
}
