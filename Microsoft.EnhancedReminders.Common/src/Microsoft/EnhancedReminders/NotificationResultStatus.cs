using System;

namespace Microsoft.EnhancedReminders
{
    /// <summary>
    /// The outcome of a delivery.
    /// </summary>
    [Serializable]
    public enum NotificationResultStatus
    {
        Success,
        Failure
    }
}
