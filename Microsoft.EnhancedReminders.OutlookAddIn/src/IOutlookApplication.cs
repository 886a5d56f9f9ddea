namespace Microsoft.EnhancedReminders.OutlookAddIn
{
    /// <summary>
    /// The part of Outlook that keeps the add-in's storage item.
    /// </summary>
    public interface IOutlookApplication
    {
        /// <summary>
        /// Gets the storage item, creating it with the default channels and rules on first use.
        /// Null when there is none and none can be created (offline).
        /// </summary>
        IStorageItem GetStorageItem();

        /// <summary>
        /// Deletes the storage folder together with the storage item.
        /// </summary>
        void DeleteStorageItem();
    }
}
