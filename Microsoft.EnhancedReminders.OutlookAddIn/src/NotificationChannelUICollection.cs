using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Microsoft.EnhancedReminders.OutlookAddIn
{
    /// <summary>
    /// The rows of a ChannelControl's list.
    /// </summary>
    public class NotificationChannelUICollection : ObservableCollection<NotificationChannelUI>
    {
        /// <summary>
        /// Gets the channels of the rows, in the list's order.
        /// </summary>
        public List<NotificationChannel> Channels
        {
            get { return this.Select(channelUI => channelUI.Channel).ToList(); }
        }
    }
}
