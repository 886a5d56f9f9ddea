namespace Microsoft.EnhancedReminders
{
    /// <summary>
    /// Constants shared by the add-in and the dispatcher.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// The scheme that starts every SIP address.
        /// </summary>
        public const string SipPrefix = "sip:";
    }
}
