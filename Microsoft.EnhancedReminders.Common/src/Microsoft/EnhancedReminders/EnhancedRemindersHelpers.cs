using Microsoft.OfficeCommunicationsServer.Applications.Common;

namespace Microsoft.EnhancedReminders
{
    /// <summary>
    /// Helpers shared by the add-in and the dispatcher.
    /// </summary>
    public static class EnhancedRemindersHelpers
    {
        /// <summary>
        /// Gets the SIP address of the user with the given e-mail address: the e-mail address
        /// with the SIP prefix, or null when there is no address.
        /// </summary>
        public static string ObtainSipAddress(Context context, string emailAddress)
        {
            if (string.IsNullOrEmpty(emailAddress))
            {
                Logger.WriteTraceWarning(context, "No e-mail address to obtain a SIP address from.");
                return null;
            }

            return Constants.SipPrefix + emailAddress;
        }
    }
}
