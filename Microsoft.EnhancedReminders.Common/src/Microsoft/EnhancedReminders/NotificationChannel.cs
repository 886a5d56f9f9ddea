using System;
using System.Globalization;

namespace Microsoft.EnhancedReminders
{
    /// <summary>
    /// A way to reach the user: the Communicator address or one of the phone numbers known to
    /// Communicator. The user's own addresses are NotificationCustomChannel.
    /// </summary>
    [Serializable]
    public class NotificationChannel
    {
        #region Built-in channel ids

        public static readonly Guid CommunicatorId = new Guid("6f2b1c3e-0d4a-4c41-9a8e-1b7c2f0e5a01");
        public static readonly Guid MobilePhoneId = new Guid("6f2b1c3e-0d4a-4c41-9a8e-1b7c2f0e5a02");
        public static readonly Guid WorkPhoneId = new Guid("6f2b1c3e-0d4a-4c41-9a8e-1b7c2f0e5a03");
        public static readonly Guid HomePhoneId = new Guid("6f2b1c3e-0d4a-4c41-9a8e-1b7c2f0e5a04");
        public static readonly Guid OtherPhoneId = new Guid("6f2b1c3e-0d4a-4c41-9a8e-1b7c2f0e5a05");

        #endregion

        /// <summary>
        /// Set when the user asked not to be asked again before a channel is deleted.
        /// </summary>
        public static bool DoNotPromptUserOnDelete;

        private readonly Guid _id;
        private string _name;
        private string _value;
        private bool _isEnabled = true;

        /// <summary>
        /// The channel's type; a built-in channel's follows from its id.
        /// </summary>
        protected NotificationChannelType _notificationChannelType;

        /// <param name="id">One of the built-in ids, or a new id for a custom channel.</param>
        /// <param name="name">The name shown to the user.</param>
        /// <param name="value">The address or phone number.</param>
        public NotificationChannel(Guid id, string name, string value)
        {
            _id = id;
            _name = name;
            _value = value;
            _notificationChannelType = (id == CommunicatorId) ? NotificationChannelType.InstantMessage : NotificationChannelType.Voice;
        }

        public Guid Id
        {
            get { return _id; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public bool IsEnabled
        {
            get { return _isEnabled; }
            set { _isEnabled = value; }
        }

        public NotificationChannelType NotificationChannelType
        {
            get { return _notificationChannelType; }
        }

        /// <summary>
        /// Copies the channel, keeping its runtime type.
        /// </summary>
        public virtual NotificationChannel Copy()
        {
            return (NotificationChannel)MemberwiseClone();
        }

        /// <summary>
        /// The text the channel lists show: the name, and the address when there is one.
        /// </summary>
        public override string ToString()
        {
            return string.IsNullOrEmpty(_value) ? _name : string.Format(CultureInfo.CurrentCulture, "{0} ({1})", _name, _value);
        }
    }
}
