/*
 * Exercises how the add-in keeps its channels and rules in one mail item whose single attachment
 * holds both. The first GetStorageItem call creates that item, filled with default channels and
 * rules. Later loads and saves go through RulesLoader and ReminderOutlookUtils and must keep one
 * item with one attachment. Offline without an item, nothing is created and loading or saving
 * throws; an unreadable attachment makes the load throw and is replaced on the next save.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CommunicatorAPI;
using Xunit;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace Microsoft.EnhancedReminders.OutlookAddIn.Tests
{
    public class StorageTests
    {
        /// <summary>
        /// The expected order of the default channels: Communicator, then the mobile, work, home
        /// and other phones.
        /// </summary>
        private static readonly Guid[] DefaultChannelIds =
        {
            NotificationChannel.CommunicatorId, NotificationChannel.MobilePhoneId, NotificationChannel.WorkPhoneId,
            NotificationChannel.HomePhoneId, NotificationChannel.OtherPhoneId
        };

        [Fact]
        public void FirstUseCreatesTheStorageItemWithTheDefaultsAndLaterUsesFindIt()
        {
            Outlook.Application application = Mailbox.StartAddIn();
            var outlook = new OutlookApplication(application);

            // The first call creates the item, and the second call is expected to find it.
            Assert.NotNull(outlook.GetStorageItem());
            IStorageItem found = outlook.GetStorageItem();

            Outlook.MailItem item = Mailbox.StoredItem(application);
            // Saved being true means creation leaves no unsaved changes on the item.
            Assert.True(item.Saved);
            NotificationStorageData data = ReminderOutlookUtils.LoadStorageData(found);
            Assert.Equal(DefaultChannelIds, data.Channels.Channels.Select(channel => channel.Id));
            // There are two default rules, in this order.
            Assert.Equal(new[] { "Voicemails away notification", "Off Hours Notification" }, data.Rules.Select(rule => rule.RuleName));
        }

        [Fact]
        public void DefaultChannelsTakeCommunicatorsNumbersAndLeaveMissingOnesDisabled()
        {
            Mailbox.StartAddIn();

            List<NotificationChannel> channels = OutlookUtils.CreateDefaultChannels().ToList();

            Assert.Equal(DefaultChannelIds, channels.Select(channel => channel.Id));
            // The Communicator channel takes the user's address, and each phone channel takes its
            // number from Communicator. Numbers the contact lacks stay empty.
            Assert.Equal(new[] { "alice@example.org", "+1 555 0100", "", "+1 555 0101", "" }, channels.Select(channel => channel.Value));
            // A channel is enabled exactly when it received a value.
            Assert.Equal(new[] { true, true, false, true, false }, channels.Select(channel => channel.IsEnabled));
        }

        [Fact]
        public void RulesSavedThroughTheLoaderLoadBackAndReplaceTheOneAttachment()
        {
            Outlook.Application application = Mailbox.StartAddIn();
            var rules = new NotificationRules();
            // Loading into an empty list fills it from the stored item, which starts out with the
            // defaults.
            new RulesLoader().Load(rules);

            rules[0].IsEnabled = false;
            rules.RemoveAt(1);
            // The new rule reuses the first rule's channel list.
            rules.Add(new NotificationRuleItem(MailboxType.Calendar, "Meetings", DateTime.MaxValue, rules[0].NotificationChannels.Channels));
            new RulesLoader().Save(rules);

            var loaded = new NotificationRules();
            new RulesLoader().Load(loaded);
            Assert.Equal(new[] { "Voicemails away notification", "Meetings" }, loaded.Select(rule => rule.RuleName));
            Assert.False(loaded[0].IsEnabled);
            Outlook.MailItem item = Mailbox.StoredItem(application);
            // Saving replaces the single attachment rather than adding a second one.
            Assert.Equal(1, item.Attachments.Count);
            Assert.True(item.Saved);
            // Saving rules leaves the five stored channels in place.
            Assert.Equal(5, ReminderOutlookUtils.LoadChannels(new OutlookApplication(application), false).Count);
        }

        [Fact]
        public void SavedChannelsLoadBackAndTheRulesFollowThem()
        {
            Outlook.Application application = Mailbox.StartAddIn();
            var outlook = new OutlookApplication(application);
            List<NotificationChannel> channels = ReminderOutlookUtils.LoadChannels(outlook, false);

            // Index 4 is the other-phone channel, and a custom SMS channel goes in front.
            channels.RemoveAt(4);
            channels.Insert(0, new NotificationCustomChannel(NotificationChannelType.Sms, "Pager", "5550100@sms.example.org"));
            // Saving channels is expected to rewrite every stored rule's channel list to match.
            ReminderOutlookUtils.SaveChannels(outlook, channels);

            List<Guid> ids = channels.Select(channel => channel.Id).ToList();
            Assert.Equal(ids, ReminderOutlookUtils.LoadChannels(outlook, false).Select(channel => channel.Id));
            foreach (NotificationRuleItem rule in ReminderOutlookUtils.LoadStorageData(outlook.GetStorageItem()).Rules)
            {
                Assert.Equal(ids, rule.NotificationChannels.Channels.Select(channel => channel.Id));
                // Flags by position: the new SMS is off; Communicator, mobile and home keep their
                // enabled defaults; work stays off.
                Assert.Equal(new[] { false, true, true, false, true }, rule.NotificationChannels.Channels.Select(channel => channel.IsEnabled));
            }
        }

        [Fact]
        public void OfflineWithoutAStorageItemNothingIsCreatedAndLoadingFails()
        {
            Outlook.Application application = Mailbox.StartAddIn();
            application.Session.ExchangeConnectionMode = Outlook.OlExchangeConnectionMode.olCachedOffline;
            var outlook = new OutlookApplication(application);

            Assert.Null(outlook.GetStorageItem());
            // No folder was created under the inbox.
            Assert.Equal(0, application.Session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderInbox).Folders.Count);
            Assert.Throws<InvalidOperationException>(() => new RulesLoader().Load(new NotificationRules()));
            Assert.Throws<InvalidOperationException>(() => ReminderOutlookUtils.SaveChannels(outlook, new List<NotificationChannel>()));
            // The channel editor then starts from the default channels.
            Assert.Equal(DefaultChannelIds, ReminderOutlookUtils.LoadChannels(outlook, false).Select(channel => channel.Id));
        }

        [Fact]
        public void AnUnreadableAttachmentFailsTheLoadAndIsReplacedByTheDefaultsOnSave()
        {
            Outlook.Application application = Mailbox.StartAddIn();
            var outlook = new OutlookApplication(application);
            outlook.GetStorageItem();
            Outlook.MailItem item = Mailbox.StoredItem(application);
            // A uniquely named temp folder lets the file carry the attachment's name without
            // clashing with other files.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, "MicrosoftEnhancedReminders.dat");
            File.WriteAllText(file, "not the stored channels and rules");
            // Attachments are indexed from 1, and the only one is replaced by the text file.
            item.Attachments[1].Delete();
            item.Attachments.Add(file, Type.Missing, 0, Type.Missing);
            // The temp folder is removed once the attachment has been added.
            Directory.Delete(folder, true);

            // Content that cannot be read fails the load instead of returning empty rules.
            Assert.Throws<InvalidOperationException>(() => new RulesLoader().Load(new NotificationRules()));

            var rules = new NotificationRules();
            rules.Add(new NotificationRuleItem(MailboxType.Calendar, "Meetings", DateTime.MaxValue, new NotificationChannel[0]));
            // The new rules are saved alongside the default channels, since the old channels
            // cannot be read.
            new RulesLoader().Save(rules);
            var loaded = new NotificationRules();
            new RulesLoader().Load(loaded);
            Assert.Equal("Meetings", loaded.Single().RuleName);
            Assert.Equal(DefaultChannelIds, ReminderOutlookUtils.LoadChannels(outlook, false).Select(channel => channel.Id));
        }

        [Fact]
        public void WithoutTheUserAmongCommunicatorsContactsOnlyTheCommunicatorChannelIsMade()
        {
            Mailbox.StartAddIn();
            // Empties the contacts Communicator reports, so the user's own contact is not found.
            ContactStore.Clear();

            // Only the Communicator channel is made, with no phone channels at all.
            Assert.Equal(new[] { NotificationChannel.CommunicatorId }, OutlookUtils.CreateDefaultChannels().Select(channel => channel.Id));
        }
    }
}
