using System;
using System.Windows.Controls;

namespace Microsoft.EnhancedReminders.OutlookAddIn
{
    /// <summary>
    /// A calendar rule's actions: the channels it notifies on and the channels it joins the user to
    /// the meeting on.
    /// </summary>
    public partial class CalendarActionsControl : UserControl
    {
        private DateTime _absoluteTime;

        public CalendarActionsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the rule's two lists; enabling or disabling a channel changes the channel itself.
        /// </summary>
        public void Initialize(NotificationChannelListAbsoluteTime notificationChannels, NotificationChannelList joinNowChannels)
        {
            _absoluteTime = notificationChannels.AbsoluteTime;
            this.notificationChannelsControl.Initialize(notificationChannels.Channels);
            this.joinNowChannelsControl.Initialize(joinNowChannels.Channels);
        }

        /// <summary>
        /// Gets the notification channels as shown, with the absolute time they were given.
        /// </summary>
        public NotificationChannelListAbsoluteTime NotificationChannels
        {
            get { return new NotificationChannelListAbsoluteTime(this.notificationChannelsControl.Channels.Channels, _absoluteTime); }
        }

        /// <summary>
        /// Gets the join-now channels as shown.
        /// </summary>
        public NotificationChannelList JoinNowChannels
        {
            get { return new NotificationChannelList(this.joinNowChannelsControl.Channels.Channels); }
        }
    }
}
