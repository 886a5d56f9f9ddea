/*
 * Records the outcome of one notification: the item, its delivery status and the channel type used
 * to reach the user. The item and the status are fixed at construction, while the contact channel
 * can still be set afterwards.
 */
using System;

namespace Microsoft.EnhancedReminders
{
    /// <summary>
    /// Whether a notification was delivered, and how the user was contacted.
    /// </summary>
    [Serializable]
    public class NotificationResult
    {
        private readonly NotificationItem _notification;
        private readonly NotificationResultStatus _status;
        /// <summary>
        /// Not readonly, unlike the other two fields, because HowContacted has a setter and can be
        /// reassigned after the result is built.
        /// </summary>
        private NotificationChannelType _howContacted;

        public NotificationResult(NotificationItem notification, NotificationResultStatus status, NotificationChannelType howContacted)
        {
            _notification = notification;
            _status = status;
            _howContacted = howContacted;
        }

        public NotificationItem Notification
        {
            get { return _notification; }
        }

        public NotificationResultStatus Status
        {
            get { return _status; }
        }

        public NotificationChannelType HowContacted
        {
            get { return _howContacted; }
            set { _howContacted = value; }
        }
    }
}
