using System;

namespace Microsoft.EnhancedReminders.Dispatcher
{
    /// <summary>
    /// Delivers one notification over one or more channels and reports the result once.
    /// </summary>
    public interface IMessageSender
    {
        /// <summary>
        /// Raised once when delivery has completed, successfully or not.
        /// </summary>
        event EventHandler<DeliveryCompletedEventArgs> DeliverMessageCompleted;

        /// <summary>
        /// Begins delivery.
        /// </summary>
        void DeliverMessageAsync();
    }

    /// <summary>
    /// Carries the result of a delivery.
    /// </summary>
    public class DeliveryCompletedEventArgs : EventArgs
    {
        private readonly NotificationResult _result;

        public DeliveryCompletedEventArgs(NotificationResult result)
        {
            _result = result;
        }

        public NotificationResult Result
        {
            get { return _result; }
        }
    }
}
