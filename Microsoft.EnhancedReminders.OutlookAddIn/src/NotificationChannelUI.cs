using System.ComponentModel;

namespace Microsoft.EnhancedReminders.OutlookAddIn
{
    /// <summary>
    /// A channel as a row of a ChannelControl's list: its checkbox writes through to the channel.
    /// </summary>
    public class NotificationChannelUI : INotifyPropertyChanged
    {
        private readonly NotificationChannel _channel;
        private readonly ChannelControl _owner;

        /// <summary>
        /// Initializes a new instance of the <see cref="NotificationChannelUI"/> class.
        /// </summary>
        /// <param name="channel">The channel shown in the row</param>
        /// <param name="owner">The control whose list holds the row</param>
        public NotificationChannelUI(NotificationChannel channel, ChannelControl owner)
        {
            _channel = channel;
            _owner = owner;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public NotificationChannel Channel
        {
            get { return _channel; }
        }

        /// <summary>
        /// Whether the channel is enabled. A change is a change of the owner's channels, and may
        /// change its "Enable all" box.
        /// </summary>
        public bool IsEnabled
        {
            get
            {
                return _channel.IsEnabled;
            }
            set
            {
                if (_channel.IsEnabled == value)
                {
                    return;
                }

                _channel.IsEnabled = value;
                FirePropertyChanged("IsEnabled");
                _owner.FirePropertyChanged("Channels");
                _owner.UpdateAllEnabled();
            }
        }

        /// <summary>
        /// A channel can be enabled only when it has an address or number to use, e.g. not a phone
        /// that has no number.
        /// </summary>
        public bool CheckBoxIsEnabled
        {
            get { return !string.IsNullOrEmpty(_channel.Value); }
        }

        /// <summary>
        /// Makes the row read CheckBoxIsEnabled again.
        /// </summary>
        public void RefreshCheckBoxIsEnabled()
        {
            FirePropertyChanged("CheckBoxIsEnabled");
            _owner.UpdateAllEnabled();
        }

        private void FirePropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
