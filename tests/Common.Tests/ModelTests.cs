/*
 * Tests the notification model: copying and channel syncing of rules, picking the voicemail rule
 * that applies, the enabled flag of a channel list, and binary round trips of stored data. Each
 * rule is built from a fresh channel list, so no two rules share channel objects. The tests cast
 * Conditions by position and so rely on the order time, people, status.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Xunit;

namespace Microsoft.EnhancedReminders.Tests
{
    public class ModelTests
    {
        /// <summary>
        /// Builds a new list on every call: the two standard channels, plus a custom SMS channel at
        /// index 2, which several tests address by position.
        /// </summary>
        private static List<NotificationChannel> Channels()
        {
            return new List<NotificationChannel>
            {
                new NotificationChannel(NotificationChannel.CommunicatorId, "Communicator", "user@example.org"),
                new NotificationChannel(NotificationChannel.MobilePhoneId, "Mobile", "+15550100"),
                new NotificationCustomChannel(NotificationChannelType.Sms, "Pager", "5550100@sms.example.org")
            };
        }

        private static NotificationRuleItem VoicemailRule(string name, PresenceStates presence)
        {
            NotificationRuleItem rule = new NotificationRuleItem(MailboxType.Voicemail, name, DateTime.MaxValue, Channels());
            NotificationStatusCondition status = (NotificationStatusCondition)rule.GetCondition(typeof(NotificationStatusCondition));
            status.IsSelected = true;
            status.Presence = presence;
            return rule;
        }

        [Fact]
        public void CopyOfARuleIsIndependentOfTheOriginal()
        {
            NotificationRuleItem original = VoicemailRule("Away", PresenceStates.Away);
            // Every nested part of the copy is changed below and then the original is checked, so
            // the copy constructor must duplicate channel lists, conditions and contacts rather
            // than share them.
            NotificationRuleItem copy = new NotificationRuleItem(original);

            copy.RuleName = "Changed";
            copy.NotificationChannels.Channels[0].IsEnabled = false;
            copy.JoinNowChannels.Channels.Clear();
            ((NotificationTimeCondition)copy.Conditions[0]).TimeArray[10] = true;
            ((NotificationPeopleCondition)copy.Conditions[1]).Contacts.Add(new ContactInfo("bob", "1", "Bob"));
            ((NotificationStatusCondition)copy.Conditions[2]).Presence = PresenceStates.Busy;

            Assert.Equal("Away", original.RuleName);
            Assert.True(original.NotificationChannels.Channels[0].IsEnabled);
            Assert.Equal(3, original.JoinNowChannels.Channels.Count);
            Assert.False(((NotificationTimeCondition)original.Conditions[0]).TimeArray[10]);
            Assert.Empty(((NotificationPeopleCondition)original.Conditions[1]).Contacts);
            Assert.Equal(PresenceStates.Away, ((NotificationStatusCondition)original.Conditions[2]).Presence);
            // The copy also keeps the runtime subtype of a custom channel.
            Assert.IsType<NotificationCustomChannel>(copy.NotificationChannels.Channels[2]);
        }

        [Fact]
        public void SyncToMasterChannelsListDropsDeletedAddsNewAndKeepsEnabledFlags()
        {
            NotificationRuleItem rule = new NotificationRuleItem(MailboxType.Calendar, "Meetings", DateTime.MaxValue, Channels());
            rule.NotificationChannels.Channels[1].IsEnabled = false;

            List<NotificationChannel> master = Channels();
            master.RemoveAt(2);
            // master is a second, independent list: the SMS channel is dropped, the mobile number
            // is changed and a new custom voice channel is appended.
            master[1].Value = "+15550199";
            master.Add(new NotificationCustomChannel(NotificationChannelType.Voice, "Cabin", "+15550142"));

            rule.SyncToMasterChannelsList(master, true);

            List<NotificationChannel> synced = rule.NotificationChannels.Channels;
            // The rule's channels end up in master's order with master's ids. The mobile channel
            // keeps its own disabled flag but takes the new number, and the added channel comes in
            // disabled.
            Assert.Equal(new[] { master[0].Id, master[1].Id, master[2].Id }, synced.ConvertAll(channel => channel.Id));
            Assert.True(synced[0].IsEnabled);
            Assert.False(synced[1].IsEnabled);
            Assert.Equal("+15550199", synced[1].Value);
            Assert.False(synced[2].IsEnabled);
            // Join-now channels are synced as well: one removed and one added leaves three.
            Assert.Equal(3, rule.JoinNowChannels.Channels.Count);
        }

        [Fact]
        public void VoicemailGoesOutOnTheFirstEnabledRuleWhoseConditionsHold()
        {
            NotificationRuleItem disabled = VoicemailRule("Disabled", PresenceStates.Away);
            disabled.IsEnabled = false;
            NotificationRuleItem away = VoicemailRule("Away", PresenceStates.Away | PresenceStates.OutOfOffice);
            NotificationRuleItem evenings = VoicemailRule("Evenings from Bob", PresenceStates.Busy);
            NotificationTimeCondition time = (NotificationTimeCondition)evenings.Conditions[0];
            time.IsSelected = true;
            // With 48 half-hour slots per day and Monday as day 1, slot 37 starts at 37 × 30 =
            // 1110 minutes, which is 18:30.
            time.TimeArray[(48 * 1) + 37] = true; // Monday 18:30-19:00
            NotificationPeopleCondition people = (NotificationPeopleCondition)evenings.Conditions[1];
            people.IsSelected = true;
            people.Contacts.Add(new ContactInfo("bob", "1", "Bob Smith"));
            NotificationRuleItem[] rules = { disabled, away, evenings };

            // Both instants fall on a Monday; 18:45 lies in slot 37 and noon in slot 24.
            DateTime mondayEvening = new DateTime(2026, 12, 14, 18, 45, 0, DateTimeKind.Local);
            DateTime mondayNoon = new DateTime(2026, 12, 14, 12, 0, 0, DateTimeKind.Local);

            // The first rule is disabled, and its presence would not match anyway. The away rule's
            // flags include OutOfOffice, so it is returned before evenings is reached.
            Assert.Same(away, new VoicemailNotificationItem("u@example.org", "Alice", mondayNoon, rules).GetReminderItem(PresenceStates.OutOfOffice));
            // Busy fails the away rule. Evenings matches on presence, on the Monday 18:45 slot and
            // on the caller bob, who is in its contact list.
            Assert.Same(evenings, new VoicemailNotificationItem("u@example.org", "bob", mondayEvening, rules).GetReminderItem(PresenceStates.Busy));
            // Each of these three calls fails exactly one condition of evenings (time, caller or
            // presence), and no other rule matches, so the result is null.
            Assert.Null(new VoicemailNotificationItem("u@example.org", "bob", mondayNoon, rules).GetReminderItem(PresenceStates.Busy));
            Assert.Null(new VoicemailNotificationItem("u@example.org", "Alice", mondayEvening, rules).GetReminderItem(PresenceStates.Busy));
            Assert.Null(new VoicemailNotificationItem("u@example.org", "bob", mondayEvening, rules).GetReminderItem(PresenceStates.Available));
        }

        [Fact]
        public void ChannelListIsEnabledWhenAnyChannelIsEnabled()
        {
            List<NotificationChannel> channels = Channels();
            channels.ForEach(channel => channel.IsEnabled = false);
            Assert.False(new NotificationChannelList(channels).IsEnabled);

            channels[2].IsEnabled = true;
            // One enabled channel is enough, here the custom one at index 2.
            Assert.True(new NotificationChannelList(channels).IsEnabled);
        }

        [Fact]
        public void StorageDataSurvivesABinaryFormatterRoundTrip()
        {
            NotificationRules rules = new NotificationRules { VoicemailRule("Away", PresenceStates.Away) };
            // A PropertyChanged subscriber is attached so that the round trip runs with a live
            // event handler on the rule.
            rules[0].PropertyChanged += delegate { };
            NotificationStorageData data = new NotificationStorageData(new NotificationChannelList(Channels()), rules);

            NotificationStorageData read;
            using (MemoryStream stream = new MemoryStream())
            {
                new BinaryFormatter().Serialize(stream, data);
                stream.Position = 0;
                read = (NotificationStorageData)new BinaryFormatter().Deserialize(stream);
            }

            // The custom subtype with its channel type and value, the rule name and the status
            // condition's presence must all survive deserialization.
            NotificationCustomChannel custom = Assert.IsType<NotificationCustomChannel>(read.Channels.Channels[2]);
            Assert.Equal(NotificationChannelType.Sms, custom.NotificationChannelType);
            Assert.Equal("5550100@sms.example.org", custom.Value);
            Assert.Equal("Away", Assert.Single(read.Rules).RuleName);
            Assert.Equal(PresenceStates.Away, ((NotificationStatusCondition)read.Rules[0].GetCondition(typeof(NotificationStatusCondition))).Presence);
        }
    }
}
