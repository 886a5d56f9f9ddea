using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.EnhancedReminders
{
    /// <summary>
    /// A new voice mail. It carries the user's rules, since which channels it goes out on depends
    /// on the user's presence when it is delivered.
    /// </summary>
    [Serializable]
    public class VoicemailNotificationItem : NotificationItem
    {
        private readonly string _voicemailCallerId;
        private readonly DateTime _receivedTime;
        private readonly List<NotificationRuleItem> _rules;

        /// <param name="emailAddress">E-mail address of the user to notify.</param>
        /// <param name="voicemailCallerId">Who left the voice mail.</param>
        /// <param name="receivedTime">When the voice mail came in.</param>
        /// <param name="rules">The user's rules.</param>
        public VoicemailNotificationItem(string emailAddress, string voicemailCallerId, DateTime receivedTime, IEnumerable<NotificationRuleItem> rules)
            : base(emailAddress)
        {
            _voicemailCallerId = voicemailCallerId;
            _receivedTime = receivedTime;
            _rules = new List<NotificationRuleItem>(rules);
        }

        public string VoicemailCallerId
        {
            get { return _voicemailCallerId; }
        }

        /// <summary>
        /// Gets the first enabled voice-mail rule whose selected conditions all hold for this voice
        /// mail and the given presence; null when none does.
        /// </summary>
        public ReminderItem GetReminderItem(PresenceStates presence)
        {
            DateTime receivedTime = _receivedTime.Kind == DateTimeKind.Utc ? _receivedTime.ToLocalTime() : _receivedTime;

            return _rules.FirstOrDefault(rule => rule.IsEnabled && rule.MailboxType == MailboxType.Voicemail
                && rule.Conditions.Where(condition => condition.IsSelected).All(condition => Holds(condition, receivedTime, presence)));
        }

        private bool Holds(NotificationCondition condition, DateTime receivedTime, PresenceStates presence)
        {
            NotificationTimeCondition timeCondition = condition as NotificationTimeCondition;
            if (timeCondition != null)
            {
                return timeCondition.Holds(receivedTime);
            }

            NotificationPeopleCondition peopleCondition = condition as NotificationPeopleCondition;
            if (peopleCondition != null)
            {
                return peopleCondition.Holds(_voicemailCallerId);
            }

            return ((NotificationStatusCondition)condition).Holds(presence);
        }
    }
}
