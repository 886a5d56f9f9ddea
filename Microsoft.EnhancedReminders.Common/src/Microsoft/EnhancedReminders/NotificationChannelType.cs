using System;

namespace Microsoft.EnhancedReminders
{
    /// <summary>
    /// How a channel reaches the user.
    /// </summary>
    [Serializable]
    public enum NotificationChannelType
    {
        InstantMessage,
        Voice,
        Sms
    }
}
