/*
 * Finds or creates a hidden mail item under the default Inbox whose attachment holds the add-in's
 * stored data, and hands it out as an IStorageItem. GetStorageItem looks for the storage folder
 * among the Inbox subfolders, then for a valid item in it by subject. If none is found and the
 * Exchange session is connected, it creates the folder when missing, adds a mail item carrying
 * default storage data and moves it into place. The folder name and subject strings are fixed and
 * must match between creation and lookup.
 */
using System;
using Outlook = Microsoft.Office.Interop.Outlook;
using System.Globalization;

namespace Microsoft.EnhancedReminders.OutlookAddIn
{
    public sealed class OutlookApplication : IOutlookApplication
    {
        /// <summary>
        /// Outlook application whose Session supplies the Inbox and the connection mode for every
        /// lookup and creation.
        /// </summary>
        private readonly Outlook.Application _application;

        public OutlookApplication(Outlook.Application application)
        {
            _application = application;
        }

        public IStorageItem GetStorageItem()
        {
            IStorageItem item = null;
            var storageFolder = FindStorageFolder(this._application.Session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderInbox));
            var mailItem = FindStorageItem(storageFolder);

            // Creation only happens when no valid item was found and the session counts as
            // connected; offline, a missing item makes the method return null. An existing folder
            // without a valid item is reused rather than recreated.
            if (mailItem == null && this.IsOnline)
            {
                if (storageFolder == null)
                {
                    storageFolder = this.CreateStorageFolder();
                }

                // If the added item is not a MailItem, the cast gives null and the method returns
                // null.
                mailItem = storageFolder.Items.Add(Outlook.OlItemType.olMailItem) as Outlook.MailItem;
                if (mailItem != null)
                {
                    mailItem.UnRead = false;
                    // This subject must equal the one FindStorageItem filters on, or the new item
                    // would never be found again.
                    mailItem.Subject = "Microsoft EnhancedReminders Storage Item - Please ignore and do not delete";
                    OutlookUtils.SaveAttachment(mailItem.Attachments, OutlookUtils.CreateDefaultStorageData());
                    // Items.Add already places the item in storageFolder; the Move after setting
                    // it up persists it there and gives the moved item, which is the one kept. An
                    // item whose data could not be attached is not persisted, since it would never
                    // be found again.
                    if (mailItem.Attachments.Count == 1)
                    {
                        mailItem = mailItem.Move(storageFolder) as Outlook.MailItem;
                    }
                }
            }

            if (mailItem != null)
            {
                item = new OutlookStorageItem(mailItem);
            }

            return item;
        }

        /// <summary>
        /// Deletes the whole storage folder with everything in it, not just the storage item; does
        /// nothing when the folder is absent.
        /// </summary>
        public void DeleteStorageItem()
        {
            Outlook.MAPIFolder storageFolder = FindStorageFolder(this._application.Session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderInbox));

            if (storageFolder != null)
            {
                storageFolder.Delete();
            }
        }

        private static Outlook.MailItem FindStorageItem(Outlook.MAPIFolder folder)
        {
            if (folder != null)
            {
                // The subject contains no apostrophe, so the single-quoted filter literal stays
                // well formed; Restrict narrows to exact subject matches before each is checked
                // for validity.
                Outlook.Items matchingItems = folder.Items.Restrict(
                    string.Format(
                        CultureInfo.InvariantCulture,
                        "[Subject] = '{0}'",
                        "Microsoft EnhancedReminders Storage Item - Please ignore and do not delete"));

                if (matchingItems != null)
                {
                    // The first match that passes IsValidStorageItem wins; if none passes, the
                    // method falls through to null.
                    foreach (Outlook.MailItem item in matchingItems)
                    {
                        if (OutlookStorageItem.IsValidStorageItem(item))
                        {
                            return item;
                        }
                    }
                }
            }

            return null;
        }

        private static Outlook.MAPIFolder FindStorageFolder(Outlook.MAPIFolder folder)
        {
            if (folder != null)
            {
                // Only direct subfolders of the Inbox are searched, matched by the exact name that
                // CreateStorageFolder gives.
                foreach (Outlook.MAPIFolder item in folder.Folders)
                {
                    if (item.Name == "Microsoft Enhanced Reminders Storage Item Folder - Please ignore and do not delete")
                    {
                        return item;
                    }
                }
            }

            return null;
        }

        private bool IsOnline
        {
            get
            {
                // The three cached-connected modes and online mode count as connected; any other
                // mode counts as offline.
                return (this._application.Session.ExchangeConnectionMode == Outlook.OlExchangeConnectionMode.olCachedConnectedDrizzle || this._application.Session.ExchangeConnectionMode == Outlook.OlExchangeConnectionMode.olCachedConnectedFull || this._application.Session.ExchangeConnectionMode == Outlook.OlExchangeConnectionMode.olCachedConnectedHeaders || this._application.Session.ExchangeConnectionMode == Outlook.OlExchangeConnectionMode.olOnline);
            }
        }

        private Outlook.MAPIFolder CreateStorageFolder()
        {
            // create a mail folder under the default inbox folder
            Outlook.MAPIFolder storageFolder = this._application.Session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderInbox).Folders.Add(
                "Microsoft Enhanced Reminders Storage Item Folder - Please ignore and do not delete",
                "IPF.Note");

            // set the folder to hidden (http://schemas.microsoft.com/mapi/proptag/0x10F4000B is hidden prop name)
            // Hidden is (Property ID: 0x10F4, Type: PT_BOOLEAN MAPI) [http://msdn.microsoft.com/en-us/library/ms526313(EXCHG.10).aspx]
            storageFolder.PropertyAccessor.SetProperty("http://schemas.microsoft.com/mapi/proptag/0x10F4000B", true);

            // mark the folder for offline synchronization
            storageFolder.InAppFolderSyncObject = true;

            return storageFolder;
        }
    }
}
