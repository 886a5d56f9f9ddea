namespace Microsoft.EnhancedReminders.OutlookAddIn
{
    using Microsoft.Office.Interop.Outlook;

    /// <summary>
    /// Wraps an outlook storage item in and Enhanced Reminders storage element
    /// </summary>
    public sealed class StorageItemWrapper : IStorageItem
    {
        /// <summary>
        /// Underlying storage item object
        /// </summary>
        private StorageItem _storageItem;

        /// <summary>
        /// Initializes a new instance of the <see cref="StorageItemWrapper"/> class.
        /// </summary>
        /// <param name="storageItem">Underlying <see cref="StorageItem"/> to encapsulate</param>
        public StorageItemWrapper(StorageItem storageItem)
        {
            // Only stores the reference; a null item is not rejected here and fails later on the
            // first Save or Attachments call.
            this._storageItem = storageItem;
        }

        /// <summary>
        /// Saves the underlying storage item to the Microsoft.EnhancedReminders store
        /// </summary>
        public void Save()
        {
            // Writes straight through to the wrapped item, so changes to attachments persist only
            // after this call.
            this._storageItem.Save();
        }

        /// <summary>
        /// Gets the underlying Attachments for this item
        /// </summary>
        public Attachments Attachments
        {
            get { return this._storageItem.Attachments; }
        }
    }
}
