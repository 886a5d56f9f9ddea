using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Windows;
using Microsoft.EnhancedReminders.Properties;
using Microsoft.OfficeCommunicationsServer.Applications.Common;

namespace Microsoft.EnhancedReminders.OutlookAddIn
{
    /// <summary>
    /// Reads and writes the channels and rules kept in the storage item. Every failure is reported
    /// as an InvalidOperationException, which the screens turn into their warning messages.
    /// </summary>
    public static class ReminderOutlookUtils
    {
        /// <summary>
        /// Loads the user's channels. When they cannot be read, the default channels are returned
        /// instead; they replace the stored ones the next time the channels are saved.
        /// </summary>
        /// <param name="application">Keeps the storage item</param>
        /// <param name="showWarning">True to tell the user when the stored channels could not be read</param>
        public static List<NotificationChannel> LoadChannels(IOutlookApplication application, bool showWarning)
        {
            try
            {
                return new List<NotificationChannel>(LoadStorageData(GetStorageItem(application)).Channels.Channels);
            }
            catch (InvalidOperationException ioe)
            {
                Logger.WriteTraceError(ioe, "Loading the channels failed; the default channels are used.");
                if (showWarning)
                {
                    ShowLoadWarning(ioe.Message);
                }

                return new List<NotificationChannel>(OutlookUtils.CreateDefaultChannels());
            }
        }

        /// <summary>
        /// Stores the user's channels, and brings every rule's channels in line with them: deleted
        /// channels leave the rules, new ones join them disabled.
        /// </summary>
        /// <exception cref="InvalidOperationException">The channels could not be saved.</exception>
        public static void SaveChannels(IOutlookApplication application, List<NotificationChannel> channels)
        {
            IStorageItem storageItem = GetStorageItem(application);

            NotificationRules rules = LoadStorageDataOrDefaults(storageItem).Rules;
            foreach (NotificationRuleItem rule in rules)
            {
                rule.SyncToMasterChannelsList(channels, true);
            }

            SaveStorageData(storageItem, new NotificationStorageData(new NotificationChannelList(channels), rules));
        }

        /// <summary>
        /// Gets the storage item, which is created on first use.
        /// </summary>
        /// <exception cref="InvalidOperationException">There is none and none can be created.</exception>
        internal static IStorageItem GetStorageItem(IOutlookApplication application)
        {
            IStorageItem storageItem;
            try
            {
                storageItem = application.GetStorageItem();
            }
            catch (COMException com)
            {
                throw new InvalidOperationException("The storage item could not be opened.", com);
            }

            if (storageItem == null)
            {
                throw new InvalidOperationException("There is no storage item, and none can be created while Outlook is offline.");
            }

            return storageItem;
        }

        /// <summary>
        /// Reads the channels and rules from the storage item's attachment.
        /// </summary>
        /// <exception cref="InvalidOperationException">The attachment is missing or unreadable.</exception>
        internal static NotificationStorageData LoadStorageData(IStorageItem storageItem)
        {
            object storedObject;
            try
            {
                storedObject = OutlookUtils.LoadAttachment(storageItem.Attachments);
            }
            catch (SerializationException se)
            {
                throw new InvalidOperationException("The stored channels and rules could not be read.", se);
            }
            catch (COMException com)
            {
                throw new InvalidOperationException("The stored channels and rules could not be read.", com);
            }

            NotificationStorageData storageData = storedObject as NotificationStorageData;
            if (storageData == null)
            {
                throw new InvalidOperationException("The stored channels and rules could not be read.");
            }

            return storageData;
        }

        /// <summary>
        /// Reads the channels and rules, or, when they cannot be read, gives the defaults that are
        /// to replace them.
        /// </summary>
        internal static NotificationStorageData LoadStorageDataOrDefaults(IStorageItem storageItem)
        {
            try
            {
                return LoadStorageData(storageItem);
            }
            catch (InvalidOperationException ioe)
            {
                Logger.WriteTraceWarning(ioe, "The stored channels and rules are replaced by the defaults.");
                return OutlookUtils.CreateDefaultStorageData();
            }
        }

        /// <summary>
        /// Replaces the storage item's attachment with the given data and saves the item.
        /// </summary>
        /// <exception cref="InvalidOperationException">The data could not be stored.</exception>
        internal static void SaveStorageData(IStorageItem storageItem, NotificationStorageData storageData)
        {
            try
            {
                // A valid storage item holds exactly one attachment, so the old one goes first.
                OutlookUtils.RemoveAttachment(storageItem.Attachments);
                OutlookUtils.SaveAttachment(storageItem.Attachments, storageData);

                // SaveAttachment only logs its failures; without the new attachment the item is no
                // longer a valid storage item.
                if (storageItem.Attachments.Count != 1)
                {
                    throw new InvalidOperationException("The channels and rules could not be stored.");
                }

                storageItem.Save();
            }
            catch (SerializationException se)
            {
                throw new InvalidOperationException("The channels and rules could not be stored.", se);
            }
            catch (COMException com)
            {
                throw new InvalidOperationException("The channels and rules could not be stored.", com);
            }
        }

        /// <summary>
        /// Tells the user that the stored channels and rules could not be read. Kept apart from
        /// LoadChannels so that only showing the warning needs the user interface.
        /// </summary>
        private static void ShowLoadWarning(string reason)
        {
            MessageBox.Show(string.Format(CultureInfo.CurrentCulture, Resources.ChannelsLoadWarning, reason),
                Resources.Caption, MessageBoxButton.OK, MessageBoxImage.Exclamation);
        }
    }
}
