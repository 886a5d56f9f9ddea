using System;
using System.Collections.Generic;
using Microsoft.OfficeCommunicationsServer.Applications.Common;

namespace Microsoft.EnhancedReminders.Dispatcher
{
    /// <summary>
    /// Delivers over several senders, one after another in the user's channel order, and reports
    /// one result. A successful sender marked as a stop point ends the delivery; the result is the
    /// last successful one, or the last failure when none succeeded.
    /// </summary>
    public class CompositeMessageSender : IMessageSender
    {
        private readonly IList<IMessageSender> _senders;
        private int _current = -1;
        private NotificationResult _lastSuccess;

        public CompositeMessageSender(IList<IMessageSender> senders)
        {
            _senders = senders;
        }

        public event EventHandler<DeliveryCompletedEventArgs> DeliverMessageCompleted;

        public void DeliverMessageAsync()
        {
            DeliverNext(null);
        }

        private void DeliverNext(NotificationResult lastResult)
        {
            _current++;
            if (_current >= _senders.Count)
            {
                EventHandler<DeliveryCompletedEventArgs> handler = DeliverMessageCompleted;
                if (handler != null)
                {
                    handler(this, new DeliveryCompletedEventArgs(_lastSuccess ?? lastResult));
                }

                return;
            }

            IMessageSender sender = _senders[_current];
            sender.DeliverMessageCompleted += SenderDeliverMessageCompleted;
            sender.DeliverMessageAsync();
        }

        private void SenderDeliverMessageCompleted(object sender, DeliveryCompletedEventArgs e)
        {
            IMessageSender messageSender = Helpers.AssertCast<IMessageSender>(sender);
            messageSender.DeliverMessageCompleted -= SenderDeliverMessageCompleted;

            if (e.Result.Status == NotificationResultStatus.Success)
            {
                _lastSuccess = e.Result;
                if (IsStopPoint(messageSender))
                {
                    // The remaining channels are not tried.
                    _current = _senders.Count - 1;
                }
            }

            DeliverNext(e.Result);
        }

        private static bool IsStopPoint(IMessageSender sender)
        {
            object[] attributes = sender.GetType().GetCustomAttributes(typeof(StopPointAttribute), true);
            return attributes.Length > 0 && ((StopPointAttribute)attributes[0]).IsStopPoint;
        }
    }
}
