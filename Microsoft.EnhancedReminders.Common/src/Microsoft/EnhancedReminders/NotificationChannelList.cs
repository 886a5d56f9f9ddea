using System;
using System.Collections.Generic;

namespace Microsoft.EnhancedReminders
{
    /// <summary>
    /// The channels a reminder goes out on, in the user's order.
    /// </summary>
    [Serializable]
    public class NotificationChannelList
    {
        private readonly List<NotificationChannel> _channels;

        public NotificationChannelList(IEnumerable<NotificationChannel> channels)
        {
            _channels = new List<NotificationChannel>(channels);
        }

        public List<NotificationChannel> Channels
        {
            get { return _channels; }
        }

        /// <summary>
        /// True when at least one channel is enabled.
        /// </summary>
        public bool IsEnabled
        {
            get { return _channels.Exists(channel => channel.IsEnabled); }
        }
    }
}
