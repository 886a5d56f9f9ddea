/*
 * Stores and restores one serializable object on an Outlook message as a binary attachment with a
 * fixed file name. It goes through a temp file of the same name, and the same name identifies the
 * attachment on load and removal. It also builds the default notification settings: a Communicator
 * channel from the user's SIP sign-in plus up to four phone channels read from Communicator, then
 * two default voicemail rules (presence-based and off-hours) that use those channels.
 * CreateDefaultStorageData ties these together. ForceRelease drops COM wrapper references.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.InteropServices;
using System.Security;
using Microsoft.Office.Interop.Outlook;
using Microsoft.OfficeCommunicationsServer.Applications.Common;

using Context = Microsoft.OfficeCommunicationsServer.Applications.Common.Context;
using Microsoft.EnhancedReminders.Properties;
using System.Collections.ObjectModel;

namespace Microsoft.EnhancedReminders.OutlookAddIn
{
    //
    // This class contains helper methods related to Message attachments.
    //
    static class OutlookUtils
    {
        /// <summary>
        /// Used both as the temp file name and as the attachment's FileName, which is how
        /// LoadAttachment and RemoveAttachment find the attachment.
        /// </summary>
        private const string AttachmentName = "MicrosoftEnhancedReminders.dat";

        //
        // Save a serializable object as an attachment to a message.
        //

        public static void SaveAttachment(Attachments attachments, object serializedObject)
        {
            // Initialized empty so the finally block can tell whether a temp path was ever built.
            string tempFile = String.Empty;
            try
            {
                string tempPath = Path.GetTempPath();
                tempFile = Path.Combine(tempPath, AttachmentName);
                // FileMode.Create overwrites any file left over at the same temp path.
                using (FileStream fs = new FileStream(tempFile, FileMode.Create))
                {
                    BinaryFormatter bf = new BinaryFormatter();
                    bf.Serialize(fs, serializedObject);
                }

                Logger.WriteTraceInformation("Adding attachment");
                // The source path is passed to Outlook here. The temp file is deleted in the
                // finally block only after this call, so the file must exist at this point.
                attachments.Add(tempFile, Type.Missing, 0, Type.Missing);
            }
            catch (UnauthorizedAccessException uae)
            {
                // All listed failures are logged and swallowed, so the caller gets no signal that
                // the attachment was not added. Other exception types propagate.
                Logger.WriteTraceError(uae, "Creating StreamWriter failed.");
            }
            catch (DirectoryNotFoundException dnf)
            {
                Logger.WriteTraceError(dnf, "Creating StreamWriter failed.");
            }
            catch (PathTooLongException ple)
            {
                Logger.WriteTraceError(ple, "Creating StreamWriter failed.");
            }
            catch (IOException ioe)
            {
                Logger.WriteTraceError(ioe, "Creating StreamWriter failed.");
            }
            catch (SecurityException se)
            {
                Logger.WriteTraceError(se, "Creating StreamWriter failed.");
            }
            catch (COMException com)
            {
                Logger.WriteTraceError(com, "Adding attachment failed.");
            }
            finally
            {
                // Runs on success and on every caught failure, so the temp file does not outlive
                // this call.
                if (!String.IsNullOrEmpty(tempFile))
                {
                    Helpers.CleanUpTempFile(tempFile);
                }
            }
        }

        //
        // Load a serializable object stored in the message attachment.
        // If the attachment is not found we'll return null.
        //

        public static object LoadAttachment(Attachments attachments)
        {
            // Only attachments whose FileName equals AttachmentName are considered. If reading one
            // of them fails with a caught exception, the loop moves on to the next match, and null
            // is returned when none succeeds.
            foreach (Attachment attachment in attachments)
            {
                if (attachment.FileName == AttachmentName)
                {
                    string tempFile = String.Empty;
                    try
                    {
                        string tempPath = Path.GetTempPath();
                        tempFile = Path.Combine(tempPath, AttachmentName);
                        // Outlook can only hand out the attachment's content as a file, so it is
                        // written to the temp path and read back from there.
                        attachment.SaveAsFile(tempFile);

                        using (FileStream sr = new FileStream(tempFile, FileMode.Open))
                        {
                            BinaryFormatter bf = new BinaryFormatter();
                            // The return happens inside the try, so the finally below still
                            // deletes the temp file before the value reaches the caller.
                            return bf.Deserialize(sr);
                        }
                    }
                    catch (FileNotFoundException fnfe)
                    {
                        Logger.WriteTraceError(fnfe, "Creating StreamReader failed.");
                    }
                    catch (DirectoryNotFoundException dnf)
                    {
                        Logger.WriteTraceError(dnf, "Creating StreamReader failed.");
                    }
                    catch (IOException ioe)
                    {
                        Logger.WriteTraceError(ioe, "Creating StreamReader failed.");
                    }
                    finally
                    {
                        if (!String.IsNullOrEmpty(tempFile))
                        {
                            Helpers.CleanUpTempFile(tempFile);
                        }
                    }
                }
            }

            return null;
        }

        //
        // Remove the message attachment
        //
        public static void RemoveAttachment(Attachments attachments)
        {
            try
            {
                // Only the first matching attachment is deleted. The break also stops enumerating
                // the collection right after it has been changed.
                foreach (Attachment attachment in attachments)
                {
                    if (attachment.FileName == AttachmentName)
                    {
                        Logger.WriteTraceInformation("Deleting attachment");
                        attachment.Delete();
                        break;
                    }
                }
            }
            catch (System.Runtime.InteropServices.COMException com)
            {
                Logger.WriteTraceWarning(com, "Failed to delete attachment.");
            }
        }

        /// <summary>
        /// Creates the default collection of 5 notification channels:
        /// SIP, Mobile, Work, Home and Other.
        /// </summary>
        /// <returns></returns>
        internal static ObservableCollection<NotificationChannel> CreateDefaultChannels()
        {
            // Create a new collection
            ObservableCollection<NotificationChannel> channels = new ObservableCollection<NotificationChannel>();
           
            // Start with Communicator sign-in, which is just the user's SIP address
            string signIn = GetCommunicatorSignIn();
            // Without a sign-in there is no SIP channel and no contact to read phone numbers from,
            // so an empty collection is returned. Callers such as CreateDefaultStorageData then
            // build rules with no channels.
            if (signIn == null)
            {
                return channels;
            }

            // Remove the 'sip:' prefix
            string sipAddress = signIn.StartsWith(Constants.SipPrefix, StringComparison.CurrentCultureIgnoreCase) ?
                signIn.Substring(Constants.SipPrefix.Length) :
                signIn;

            // Add the Communicator channel -- the user's SIP address
            channels.Add(new NotificationChannel(NotificationChannel.CommunicatorId,
                Properties.Resources.Communicator, sipAddress));

            // Next, iterate over the list of Ids for phone numbers
            Guid[] ids = { NotificationChannel.MobilePhoneId, NotificationChannel.WorkPhoneId,
                             NotificationChannel.HomePhoneId, NotificationChannel.OtherPhoneId };
            // Order of ids fixes the channel order after the Communicator entry: mobile, work,
            // home, other. A channel is added whenever the contact lookup succeeded, even if its
            // number is empty, in which case it arrives disabled.
            foreach (Guid id in ids)
            {
                // The full sign-in, with its SIP prefix, is passed to Communicator here, while the
                // stored channel above uses the stripped address.
                NotificationChannel channel = GetPhoneNumberFromCommunicator(signIn, id);

                if (channel != null)
                {
                    channels.Add(channel);
                }
            }

            return channels;
        }

        private static string GetCommunicatorSignIn()
        {
            //
            // Connect to Communicator and convert the primary SMTP address to an Sip address
            //
            Microsoft.Office.Interop.Outlook.ExchangeUser exchangeUser =
                Globals.ThisAddIn.Application.Session.CurrentUser.AddressEntry.GetExchangeUser();

            // GetExchangeUser yields null for a current user who is not an Exchange user, and then
            // no SIP address can be derived.
            if (exchangeUser != null)
            {
                return EnhancedRemindersHelpers.ObtainSipAddress(Context.Global, exchangeUser.PrimarySmtpAddress);
            }

            return null;
        }

        private static NotificationChannel GetPhoneNumberFromCommunicator(string signInName, Guid channelId)
        {
            // Declared outside the try because the number lookup further down uses it after the
            // COM calls that obtain it.
            CommunicatorAPI.IMessengerContactAdvanced contact = null;
            try
            {
                CommunicatorAPI.MessengerClass messenger = new CommunicatorAPI.MessengerClass();
                // A new Communicator client object is created for every channel, so
                // CreateDefaultChannels makes four separate connections.
                contact = messenger.GetContact(signInName, messenger.MyServiceId) as CommunicatorAPI.IMessengerContactAdvanced;

                if (contact == null)
                {
                    Logger.WriteTraceError("Unable to obtain contact info from Communicator");
                    return null;
                }
            }
            catch (COMException com)
            {
                Logger.WriteTraceError(com, "Error obtaining contact data from Communicator");
                return null;
            }
            catch (BadImageFormatException biex)
            {
                // Raised when the CommunicatorAPI assembly cannot be loaded into this process, and
                // treated like any other lookup failure: no channel.
                Logger.WriteTraceError(biex, "Error loading CommunicatorAPI dll");
                return null;
            }

            // Determine which phone number to lookup
            string communicatorChannelName = null;
            // MPHONE_TYPE_ALL is only a placeholder. Every branch that goes on to the lookup
            // replaces it, and an unknown id returns null before the lookup.
            CommunicatorAPI.MPHONE_TYPE channelType = CommunicatorAPI.MPHONE_TYPE.MPHONE_TYPE_ALL;
            string phoneNumber = null;

            if (channelId == NotificationChannel.MobilePhoneId)
            {
                communicatorChannelName = Resources.MobilePhone;
                channelType = CommunicatorAPI.MPHONE_TYPE.MPHONE_TYPE_MOBILE;
            }
            else if (channelId == NotificationChannel.WorkPhoneId)
            {
                communicatorChannelName = Resources.WorkPhone;
                channelType = CommunicatorAPI.MPHONE_TYPE.MPHONE_TYPE_WORK;
            }
            else if (channelId == NotificationChannel.HomePhoneId)
            {
                communicatorChannelName = Resources.HomePhone;
                channelType = CommunicatorAPI.MPHONE_TYPE.MPHONE_TYPE_HOME;
            }
            else if (channelId == NotificationChannel.OtherPhoneId)
            {
                communicatorChannelName = Resources.OtherPhone;
                // The "Other" channel reads Communicator's custom phone number.
                channelType = CommunicatorAPI.MPHONE_TYPE.MPHONE_TYPE_CUSTOM;
            }
            else
            {
                return null;
            }

            try
            {
                // A failed lookup is logged and leaves phoneNumber null. The channel is still
                // created, but disabled.
                phoneNumber = contact.get_PhoneNumber(channelType);
            }
            catch (COMException com)
            {
                Logger.WriteTraceError(com, "contact.get_PhoneNumber() lookup failed for type " + communicatorChannelName);
            }

            // Create the NotificationChannel
            NotificationChannel retVal = new NotificationChannel(channelId, communicatorChannelName, phoneNumber);

            // Set whether this channel is enabled
            retVal.IsEnabled = !string.IsNullOrEmpty(phoneNumber);

            return retVal;
        }

        /// <summary>
        /// Creates the default rules list.
        ///
        /// The default rules are:
        /// GoAway -- goes off while the user is away or out of office
        /// OffHours -- goes off outside working hours
        /// </summary>
        /// <returns></returns>
        private static NotificationRules CreateDefaultRules(ObservableCollection<NotificationChannel> defaultChannels)
        {
            // Create a new NotificationRules object
            NotificationRules defaultRules = new NotificationRules();

            // GoAway rule
            NotificationRuleItem goAwayRule = new NotificationRuleItem(MailboxType.Voicemail, Resources.DefaultVoicemailsAwayRuleName,
                DateTime.UtcNow, defaultChannels);

            // Set the notification time range of the rule -- from now till max setting
            goAwayRule.NotificationChannels.AbsoluteTime = DateTime.MaxValue;

            // AssertCast is given whatever GetCondition returns for the status condition type, so
            // each new rule item is expected to already contain such a condition.
            NotificationStatusCondition goAwayStatusCondition = Microsoft.OfficeCommunicationsServer.Applications.Common.Helpers.AssertCast<NotificationStatusCondition>
                (goAwayRule.GetCondition(typeof(NotificationStatusCondition)));

            // Status condition includes Away, Out of Office, Away Idle and Out of Office Idle
            goAwayStatusCondition.IsSelected = true;
            // Flags are OR-ed, so the rule matches any of the four away or out-of-office states.
            goAwayStatusCondition.Presence = (PresenceStates.Away | PresenceStates.AwayIdle | PresenceStates.OutOfOffice | PresenceStates.OutOfOfficeIdle);

            // OffHours rule
            NotificationRuleItem offHoursRule = new NotificationRuleItem(MailboxType.Voicemail, Resources.DefaultOffHoursRuleName,
                DateTime.UtcNow, defaultChannels);

            // Set the notification time range of the rule -- from now till max setting
            offHoursRule.NotificationChannels.AbsoluteTime = DateTime.MaxValue;

            // Set the schedule for the rule
            NotificationTimeCondition scheduleCondition = Microsoft.OfficeCommunicationsServer.Applications.Common.Helpers.AssertCast<NotificationTimeCondition>
                (offHoursRule.GetCondition(typeof(NotificationTimeCondition)));

            // Schedule condition is selected, and initialized to include all half hour blocks
            scheduleCondition.IsSelected = true;
            // Start with every half-hour slot of the week on, then switch off working hours, so
            // weekends and nights stay on.
            scheduleCondition.TimeArray.SetAll(true);

            // Mon-Fri, remove working hours
            int startTimeIndex = 16; // 8am = Hour 8 * 2 - 16
            // The range is inclusive, so slots 16 to 34 clear 19 half hours, 8:00 to 17:30. Each
            // day has 48 slots at index 48 * day + slot.
            int endTimeIndex = 34; // 5:30pm ends the last working half hour, 5:00pm-5:30pm = ((Hour 17 * 2) + (Minute 30 / 30)) - 1

            // Days 1 to 5 are Monday to Friday, because day 0 is the first entry of DayNames,
            // Sunday, in the grid TimeControl draws. For example, Monday 8:00 is 48 * 1 + 16 = 64
            // and Friday 17:00 is 48 * 5 + 34 = 274.
            for (int day = 1; day <= 5; day++)
            {
                for (int time = startTimeIndex; time <= endTimeIndex; time++)
                {
                    // Only the five weekdays are cleared, so Saturday and Sunday keep all 48 slots
                    // on.
                    scheduleCondition.TimeArray[(48 * day) + time] = false;
                }
            }

            // Add the rules to the list
            defaultRules.Add(goAwayRule);
            // Order in the list is GoAway first, then OffHours.
            defaultRules.Add(offHoursRule);

            return defaultRules;
        }

        /// <summary>
        /// Creates the default storage data which contains the default notification channels
        /// and the default notification rules.
        /// </summary>
        /// <returns></returns>
        internal static NotificationStorageData CreateDefaultStorageData()
        {
            // Channels are built first because the rules are created around the same channel
            // collection.
            ObservableCollection<NotificationChannel> channels = CreateDefaultChannels();
            NotificationRules rules = CreateDefaultRules(channels);

            NotificationStorageData defaultStorageData = new NotificationStorageData(
                new NotificationChannelList(channels), rules);

            return defaultStorageData;
        }

        /// <summary>
        /// Releases all references held by the runtime callable wrapper of a COM object.
        /// </summary>
        /// <param name="obj">The object to be released.</param>
        internal static void ForceRelease(object obj)
        {
            // Nothing to release unless this is a COM object
            if (obj == null || !Marshal.IsComObject(obj))
            {
                // Non-COM objects and null are ignored, so callers can pass any reference.
                return;
            }

            // Release until the reference count drops to zero,
            // with a safeguard of 10000 iterations.
            for (int i = 0; Marshal.ReleaseComObject(obj) > 0 && i < 10000; i++)
            {
            }
        }
    }
}
