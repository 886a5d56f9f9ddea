using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using Microsoft.EnhancedReminders.Properties;

namespace Microsoft.EnhancedReminders.OutlookAddIn
{
    /// <summary>
    /// Checks a rule's conditions and describes a rule in words for the rules viewer.
    /// </summary>
    internal static class NotificationConditionHelper
    {
        /// <summary>
        /// Half hours in a day, the size of a day in a time condition's TimeArray.
        /// </summary>
        private const int SlotsPerDay = 48;

        /// <summary>
        /// Gets the rule's first selected condition, or null when none is selected.
        /// </summary>
        internal static NotificationCondition FindFirstSelectedCondition(NotificationRuleItem rule)
        {
            return rule.Conditions.Find(condition => condition.IsSelected);
        }

        /// <summary>
        /// True when the rule has a selected condition and every selected condition can hold: a
        /// people condition needs at least one person and a status condition at least one state.
        /// The times of a time condition are not checked, so a new rule, whose time condition is
        /// selected with no times yet, passes.
        /// </summary>
        internal static bool VerifyConditions(NotificationRuleItem rule)
        {
            if (FindFirstSelectedCondition(rule) == null)
            {
                return false;
            }

            foreach (NotificationCondition condition in rule.Conditions)
            {
                NotificationPeopleCondition peopleCondition = condition as NotificationPeopleCondition;
                NotificationStatusCondition statusCondition = condition as NotificationStatusCondition;

                if (condition.IsSelected && peopleCondition != null && peopleCondition.Contacts.Count == 0)
                {
                    return false;
                }

                if (condition.IsSelected && statusCondition != null && statusCondition.Presence == 0)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Describes the rule's selected conditions, joined by "and"; a rule with none holds at any
        /// time. A calendar rule's description starts with the items it is about.
        /// </summary>
        /// <param name="maxLength">Longer descriptions are cut to this length, ending in "..."</param>
        internal static string GenerateConditionDescription(NotificationRuleItem rule, int maxLength)
        {
            List<string> descriptions = new List<string>();

            foreach (NotificationCondition condition in rule.Conditions)
            {
                NotificationTimeCondition timeCondition = condition as NotificationTimeCondition;
                NotificationPeopleCondition peopleCondition = condition as NotificationPeopleCondition;
                NotificationStatusCondition statusCondition = condition as NotificationStatusCondition;

                if (!condition.IsSelected)
                {
                    continue;
                }

                if (timeCondition != null)
                {
                    descriptions.Add(DescribeTimes(timeCondition.TimeArray));
                }
                else if (peopleCondition != null)
                {
                    descriptions.Add(DescribePeople(peopleCondition.Contacts));
                }
                else if (statusCondition != null)
                {
                    descriptions.Add(Resources.RulesDialogStatusPrefix + DescribeStatus(statusCondition.Presence));
                }
            }

            descriptions.RemoveAll(description => description.Length == 0);
            string text = descriptions.Count == 0
                ? Resources.RulesDialogDefaultTimeDescription
                : string.Join(" " + Resources.RulesDialogAnd + " ", descriptions.ToArray());

            // The rules viewer puts the calendar prefix, "before any", right before this text.
            if (rule.MailboxType != MailboxType.Voicemail)
            {
                text = " " + Resources.RulesDialogCalendarItems + " " + text;
            }

            return Shorten(text, maxLength);
        }

        /// <summary>
        /// Describes what the rule does over its enabled channels. A calendar rule can also join the
        /// user to the meeting.
        /// </summary>
        /// <param name="maxLength">Longer descriptions are cut to this length, ending in "..."</param>
        internal static string GenerateActionDescription(MailboxType mailboxType, NotificationChannelList notificationChannels, NotificationChannelList joinNowChannels, int maxLength)
        {
            List<string> actions = new List<string>();
            string channelsDescription = DescribeChannels(notificationChannels);

            if (mailboxType == MailboxType.Voicemail)
            {
                actions.Add(channelsDescription);
            }
            else
            {
                if (channelsDescription.Length > 0)
                {
                    actions.Add(Resources.RulesDialogActionCalendarPrefix + channelsDescription);
                }

                if (joinNowChannels != null && joinNowChannels.IsEnabled)
                {
                    actions.Add(Resources.RulesDialogActionAutoJoinPrefix);
                }
            }

            actions.RemoveAll(action => action.Length == 0);
            string text = actions.Count == 0
                ? Resources.RulesDialogActionInvalid
                : string.Join(" ", actions.ToArray());

            return Shorten(text, maxLength);
        }

        /// <summary>
        /// One phrase per kind of enabled channel, in the order of the channels, e.g. "send an
        /// instant message, then ... call you at ...". Empty when no channel is enabled.
        /// </summary>
        private static string DescribeChannels(NotificationChannelList channels)
        {
            List<string> phrases = new List<string>();

            foreach (NotificationChannel channel in channels.Channels)
            {
                if (!channel.IsEnabled)
                {
                    continue;
                }

                string phrase;
                switch (channel.NotificationChannelType)
                {
                    case NotificationChannelType.InstantMessage:
                        phrase = Resources.RulesDialogActionSendIM;
                        break;
                    case NotificationChannelType.Sms:
                        phrase = Resources.RulesDialogActionSendSms;
                        break;
                    default:
                        phrase = Resources.RulesDialogActionCall;
                        break;
                }

                if (!phrases.Contains(phrase))
                {
                    phrases.Add(phrase);
                }
            }

            return string.Join(Resources.RulesDialogActionThen + " ", phrases.ToArray()).TrimEnd(' ', ',');
        }

        /// <summary>
        /// Describes the chosen half hours of the week: days with the same half hours are named
        /// together, each group with its spans of time, e.g. "on Monday, Tuesday before 8:00 AM,
        /// after 5:30 PM". Every half hour chosen reads "at any time"; none, an empty text.
        /// </summary>
        private static string DescribeTimes(BitArray times)
        {
            bool everyHalfHour = true;
            foreach (bool chosen in times)
            {
                everyHalfHour &= chosen;
            }

            if (everyHalfHour)
            {
                return Resources.RulesDialogDefaultTimeDescription;
            }

            int days = times.Length / SlotsPerDay;
            string[] dayNames = DateTimeFormatInfo.GetInstance(CultureInfo.CurrentUICulture).DayNames;
            bool[] described = new bool[days];
            List<string> groups = new List<string>();

            for (int day = 0; day < days; day++)
            {
                if (described[day] || !HasTimes(times, day))
                {
                    continue;
                }

                // Name this day together with the later days that have the same half hours.
                List<string> names = new List<string>();
                for (int other = day; other < days; other++)
                {
                    if (!described[other] && HaveSameTimes(times, day, other))
                    {
                        names.Add(dayNames[other]);
                        described[other] = true;
                    }
                }

                string spans = DescribeDay(times, day);
                groups.Add(Resources.RulesDialogTimeDescriptionOn + string.Join(", ", names.ToArray()) + (spans.Length > 0 ? " " + spans : string.Empty));
            }

            return string.Join(" " + Resources.RulesDialogAnd + " ", groups.ToArray());
        }

        /// <summary>
        /// The spans of chosen half hours in one day, e.g. "before 8:00 AM, after 5:30 PM"; empty
        /// for a whole day or none.
        /// </summary>
        private static string DescribeDay(BitArray times, int day)
        {
            List<string> spans = new List<string>();
            int slot = 0;

            while (slot < SlotsPerDay)
            {
                if (!times[(day * SlotsPerDay) + slot])
                {
                    slot++;
                    continue;
                }

                int start = slot;
                while (slot < SlotsPerDay && times[(day * SlotsPerDay) + slot])
                {
                    slot++;
                }

                if (start == 0 && slot == SlotsPerDay)
                {
                    return string.Empty;
                }
                else if (start == 0)
                {
                    spans.Add(Resources.RulesDialogTimeDescriptionBefore + TimeOfSlot(slot));
                }
                else if (slot == SlotsPerDay)
                {
                    spans.Add(Resources.RulesDialogTimeDescriptionAfter + TimeOfSlot(start));
                }
                else
                {
                    spans.Add(Resources.RulesDialogTimeDescriptionAfter + TimeOfSlot(start) + " " + Resources.RulesDialogAnd + " " + Resources.RulesDialogTimeDescriptionBefore + TimeOfSlot(slot));
                }
            }

            return string.Join(", ", spans.ToArray());
        }

        private static bool HasTimes(BitArray times, int day)
        {
            for (int slot = 0; slot < SlotsPerDay; slot++)
            {
                if (times[(day * SlotsPerDay) + slot])
                {
                    return true;
                }
            }

            return false;
        }

        private static bool HaveSameTimes(BitArray times, int day, int otherDay)
        {
            for (int slot = 0; slot < SlotsPerDay; slot++)
            {
                if (times[(day * SlotsPerDay) + slot] != times[(otherDay * SlotsPerDay) + slot])
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The time at which a half hour starts, as the time grid shows it.
        /// </summary>
        private static string TimeOfSlot(int slot)
        {
            return new DateTime(2007, 10, 7).AddMinutes(30 * slot).ToString("t", CultureInfo.CurrentUICulture);
        }

        private static string DescribePeople(Collection<ContactInfo> contacts)
        {
            if (contacts.Count == 0)
            {
                return Resources.RulesDialogDefaultPeopleDescription;
            }

            List<string> names = new List<string>();
            foreach (ContactInfo contact in contacts)
            {
                names.Add(contact.Name);
            }

            return Resources.RulesDialogNameHeader + " " + string.Join(Resources.RulesDialogNameChooserSeparator, names.ToArray());
        }

        /// <summary>
        /// Names the chosen states as the status list shows them; the idle and out-of-office kinds
        /// of Away are named Away.
        /// </summary>
        private static string DescribeStatus(PresenceStates presence)
        {
            List<string> names = new List<string>();

            foreach (PresenceStates state in Enum.GetValues(typeof(PresenceStates)))
            {
                string name = PresenceStateName(state);
                if ((presence & state) != 0 && !names.Contains(name))
                {
                    names.Add(name);
                }
            }

            return names.Count == 0 ? Resources.RulesDialogDefaultStatusDescription : string.Join(", ", names.ToArray());
        }

        private static string PresenceStateName(PresenceStates state)
        {
            switch (state)
            {
                case PresenceStates.Available:
                    return Resources.PresenceStateAvailable;
                case PresenceStates.Busy:
                    return Resources.PresenceStateBusy;
                case PresenceStates.InAMeeting:
                    return Resources.PresenceStateInAMeeting;
                case PresenceStates.InACall:
                    return Resources.PresenceStateInACall;
                case PresenceStates.InAConference:
                    return Resources.PresenceStateInAConference;
                case PresenceStates.DoNotDisturb:
                    return Resources.PresenceStateDoNotDisturb;
                case PresenceStates.BeRightBack:
                    return Resources.PresenceStateBeRightBack;
                case PresenceStates.Inactive:
                    return Resources.PresenceStateIdleOnline;
                case PresenceStates.IdleBusy:
                    return Resources.PresenceStateIdleBusy;
                case PresenceStates.Offline:
                    return Resources.PresenceStateOffline;
                case PresenceStates.Unknown:
                    return Resources.PresenceStateUnknown;
                default:
                    return Resources.PresenceStateAway;
            }
        }

        private static string Shorten(string text, int maxLength)
        {
            return text.Length <= maxLength ? text : text.Substring(0, maxLength - 3) + "...";
        }
    }
}
