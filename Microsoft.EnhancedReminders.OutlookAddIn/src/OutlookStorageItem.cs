namespace Microsoft.EnhancedReminders.OutlookAddIn
{
    using Microsoft.Office.Interop.Outlook;

    /// <summary>
    /// Wraps an outlook storage item in and Enhanced Reminders storage element
    /// </summary>
    public sealed class OutlookStorageItem : IStorageItem
    {
        /// <summary>
        /// Underlying storage item object
        /// </summary>
        private MailItem _storageItem;

        /// <summary>
        /// Initializes a new instance of the <see cref="OutlookStorageItem"/> class.
        /// </summary>
        /// <param name="storageItem">Underlying <see cref="MailItem"/> to encapsulate</param>
        public OutlookStorageItem(MailItem storageItem)
        {
            this._storageItem = storageItem;
        }

        /// <summary>
        /// Saves the underlying storage item to the Microsoft.EnhancedReminders store
        /// </summary>
        public void Save()
        {
            this._storageItem.Save();
        }

        /// <summary>
        /// Gets the underlying Attachments for this item
        /// </summary>
        public Attachments Attachments
        {
            get { return this._storageItem.Attachments; }
        }

        /// <summary>
        /// Determines if a mail item is valid for use as an outlook storage item
        /// </summary>
        /// <param name="mailItem">The mail item to be checked</param>
        /// <returns>True if the item is valid, false otherwise.</returns>
        internal static bool IsValidStorageItem(MailItem mailItem)
        {
            bool result = true;

            // Each check runs only if the earlier ones passed, so Attachments is never read on a
            // null item.
            if (mailItem == null)
            {
                result = false;
            }
            else if (mailItem.Subject != "Microsoft EnhancedReminders Storage Item - Please ignore and do not delete")
            {
                result = false;
            }
            else if (mailItem.Attachments == null)
            {
                result = false;
            }
            else if (mailItem.Attachments.Count != 1)
            {
                result = false;
            }
            else if (mailItem.Attachments[1].FileName != "MicrosoftEnhancedReminders.dat")
            {
                result = false;
            }

            return result;
        }
    }
}
