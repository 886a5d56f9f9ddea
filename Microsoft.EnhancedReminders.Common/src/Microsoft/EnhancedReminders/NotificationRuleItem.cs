using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Microsoft.EnhancedReminders
{
    /// <summary>
    /// A user's rule: when it applies (its conditions) and which channels a reminder then goes out
    /// on. Each rule holds its own copies of the channels, so enabling a channel for one rule
    /// leaves the others as they are.
    /// </summary>
    [Serializable]
    public class NotificationRuleItem : ReminderItem, INotifyPropertyChanged
    {
        private MailboxType _mailboxType;
        private string _ruleName;
        private bool _isEnabled = true;
        private List<NotificationCondition> _conditions;

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Creates a rule with a time, a people and a status condition, none selected, whose
        /// notification and join-now lists hold copies of the given channels.
        /// </summary>
        /// <param name="mailboxType">Kind of item the rule applies to.</param>
        /// <param name="ruleName">Name shown in the rules list.</param>
        /// <param name="absoluteTime">Time until which the notification channels apply.</param>
        /// <param name="channels">Channels the rule starts from.</param>
        public NotificationRuleItem(MailboxType mailboxType, string ruleName, DateTime absoluteTime, IEnumerable<NotificationChannel> channels)
            : base(new NotificationChannelListAbsoluteTime(CopyChannels(channels), absoluteTime), new NotificationChannelList(CopyChannels(channels)))
        {
            _mailboxType = mailboxType;
            _ruleName = ruleName;
            _conditions = new List<NotificationCondition>
            {
                new NotificationTimeCondition(),
                new NotificationPeopleCondition(),
                new NotificationStatusCondition()
            };
        }

        /// <summary>
        /// Deep copy: changing the copy leaves the original as it is.
        /// </summary>
        public NotificationRuleItem(NotificationRuleItem rule)
            : base(new NotificationChannelListAbsoluteTime(CopyChannels(rule.NotificationChannels.Channels), rule.NotificationChannels.AbsoluteTime),
                   new NotificationChannelList(CopyChannels(rule.JoinNowChannels.Channels)))
        {
            _mailboxType = rule._mailboxType;
            _ruleName = rule._ruleName;
            _isEnabled = rule._isEnabled;
            _conditions = rule._conditions.Select(condition => condition.Copy()).ToList();
        }

        public MailboxType MailboxType
        {
            get { return _mailboxType; }
            set { _mailboxType = value; }
        }

        public string RuleName
        {
            get { return _ruleName; }
            set { _ruleName = value; }
        }

        public bool IsEnabled
        {
            get
            {
                return _isEnabled;
            }
            set
            {
                _isEnabled = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("IsEnabled"));
                }
            }
        }

        /// <summary>
        /// The time, people and status conditions, in that order.
        /// </summary>
        public List<NotificationCondition> Conditions
        {
            get { return _conditions; }
        }

        public NotificationChannelListAbsoluteTime NotificationChannels
        {
            get { return _notificationChannelList; }
            set { _notificationChannelList = value; }
        }

        public NotificationChannelList JoinNowChannels
        {
            get { return _joinNowChannelList; }
            set { _joinNowChannelList = value; }
        }

        /// <summary>
        /// Gets the condition of the given type, or null.
        /// </summary>
        public NotificationCondition GetCondition(Type conditionType)
        {
            return _conditions.Find(condition => condition.GetType() == conditionType);
        }

        /// <summary>
        /// Brings both channel lists in line with the user's channel list: channels no longer there
        /// are dropped, new ones are added (disabled), names and values are refreshed, and the order
        /// follows the master list.
        /// </summary>
        /// <param name="masterChannels">The user's channels.</param>
        /// <param name="keepEnabledState">True to keep this rule's own enabled flags; false to take the master list's.</param>
        public void SyncToMasterChannelsList(List<NotificationChannel> masterChannels, bool keepEnabledState)
        {
            SyncChannels(_notificationChannelList.Channels, masterChannels, keepEnabledState);
            SyncChannels(_joinNowChannelList.Channels, masterChannels, keepEnabledState);
        }

        private static void SyncChannels(List<NotificationChannel> channels, List<NotificationChannel> masterChannels, bool keepEnabledState)
        {
            List<NotificationChannel> synced = new List<NotificationChannel>();
            foreach (NotificationChannel master in masterChannels)
            {
                NotificationChannel existing = channels.Find(channel => channel.Id == master.Id);
                NotificationChannel copy = master.Copy();
                if (existing == null)
                {
                    copy.IsEnabled = false;
                }
                else if (keepEnabledState)
                {
                    copy.IsEnabled = existing.IsEnabled;
                }

                synced.Add(copy);
            }

            channels.Clear();
            channels.AddRange(synced);
        }

        private static List<NotificationChannel> CopyChannels(IEnumerable<NotificationChannel> channels)
        {
            return channels.Select(channel => channel.Copy()).ToList();
        }
    }
}
