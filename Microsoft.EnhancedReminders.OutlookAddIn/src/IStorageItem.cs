namespace Microsoft.EnhancedReminders.OutlookAddIn
{
    using Microsoft.Office.Interop.Outlook;

    /// <summary>
    /// An item in the mailbox whose single attachment keeps the user's channels and rules.
    /// </summary>
    public interface IStorageItem
    {
        /// <summary>
        /// Writes the item's changes (its attachments) to the store.
        /// </summary>
        void Save();

        /// <summary>
        /// Gets the item's attachments.
        /// </summary>
        Attachments Attachments { get; }
    }
}
