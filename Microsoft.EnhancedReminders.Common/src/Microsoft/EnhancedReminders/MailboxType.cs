using System;

namespace Microsoft.EnhancedReminders
{
    /// <summary>
    /// The kind of mailbox item a rule applies to.
    /// </summary>
    [Serializable]
    public enum MailboxType
    {
        Voicemail,
        Calendar,

        /// <summary>
        /// The same value as Voicemail, under the spelling the rule dialog uses.
        /// </summary>
        VoiceMail = Voicemail
    }
}
