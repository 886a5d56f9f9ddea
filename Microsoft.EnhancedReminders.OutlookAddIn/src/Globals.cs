namespace Microsoft.EnhancedReminders.OutlookAddIn
{
    /// <summary>
    /// The add-in's globals.
    /// </summary>
    internal static class Globals
    {
        /// <summary>
        /// The running add-in; set when it starts.
        /// </summary>
        internal static ThisAddIn ThisAddIn { get; set; }
    }
}
