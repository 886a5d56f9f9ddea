using System;

namespace Microsoft.EnhancedReminders
{
    /// <summary>
    /// What the add-in keeps in the mailbox: the user's channels and rules.
    /// </summary>
    [Serializable]
    public class NotificationStorageData
    {
        private readonly NotificationChannelList _channels;
        private readonly NotificationRules _rules;

        public NotificationStorageData(NotificationChannelList channels, NotificationRules rules)
        {
            _channels = channels;
            _rules = rules;
        }

        public NotificationChannelList Channels
        {
            get { return _channels; }
        }

        public NotificationRules Rules
        {
            get { return _rules; }
        }
    }
}
