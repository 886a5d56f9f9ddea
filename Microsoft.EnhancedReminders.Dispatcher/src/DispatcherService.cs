using System;
using System.Diagnostics;
using System.Messaging;
using System.ServiceProcess;
using System.Threading;
using Microsoft.Rtc.Collaboration;
using Microsoft.OfficeCommunicationsServer.Applications.Common;

namespace Microsoft.EnhancedReminders.Dispatcher
{
    /// <summary>
    /// The dispatcher's Windows service: takes each NotificationItem off the notification queue
    /// (setting "NotificationQueuePath"), finds the user's presence and contact card, and delivers
    /// the notification through the senders that DispatcherClassFactory creates for it.
    /// </summary>
    public class DispatcherService : ServiceBase
    {
        /// <summary>
        /// How long one receive waits before the listener checks whether the service is stopping.
        /// </summary>
        private static readonly TimeSpan ReceiveTimeout = TimeSpan.FromSeconds(1);

        private DispatcherClassFactory _classFactory;
        private MessageQueue _queue;
        private Thread _listener;
        private volatile bool _stopping;

        public DispatcherService()
        {
            ServiceName = "EnhancedRemindersDispatcher";
        }

        /// <summary>
        /// Initializes the class factory and starts listening on the notification queue, which is
        /// created when it does not exist yet.
        /// </summary>
        protected override void OnStart(string[] args)
        {
            Logger.WriteTraceInformation("Starting the dispatcher.");
            _classFactory = new DispatcherClassFactory();
            _classFactory.RegistrationStateChanged += ClassFactoryRegistrationStateChanged;
            _classFactory.Initialize();

            string queuePath = Helpers.GetSetting("NotificationQueuePath", @".\private$\EnhancedReminders");
            if (!MessageQueue.Exists(queuePath))
            {
                MessageQueue.Create(queuePath);
            }

            _queue = new MessageQueue(queuePath);
            _queue.Formatter = new BinaryMessageFormatter();

            _stopping = false;
            _listener = new Thread(Listen);
            _listener.IsBackground = true;
            _listener.Name = "Notification queue listener";
            _listener.Start();
            Logger.WriteTraceInformation("Listening for notifications on " + queuePath + ".");
        }

        /// <summary>
        /// Stops listening, then uninitializes and disposes the class factory.
        /// </summary>
        protected override void OnStop()
        {
            Logger.WriteTraceInformation("Stopping the dispatcher.");
            _stopping = true;
            _listener.Join();
            _queue.Close();
            _classFactory.Uninitialize();
            _classFactory.Dispose();
            Logger.WriteTraceInformation("The dispatcher has stopped.");
        }

        private static void ClassFactoryRegistrationStateChanged(object sender, LocalEndpointStateChangedEventArgs e)
        {
            Logger.WriteTraceInformation("Registration state changed from " + e.PreviousState + " to " + e.State + ".");
        }

        /// <summary>
        /// Receives notifications until the service stops. A receive that fails after waiting the
        /// whole timeout found no message (Mono reports that as a Generic error rather than
        /// IOTimeout), and the loop goes on; any other failure is logged first.
        /// </summary>
        private void Listen()
        {
            while (!_stopping)
            {
                Message message;
                Stopwatch waited = Stopwatch.StartNew();
                try
                {
                    message = _queue.Receive(ReceiveTimeout);
                }
                catch (MessageQueueException e)
                {
                    if (e.MessageQueueErrorCode != MessageQueueErrorCode.IOTimeout && waited.Elapsed < ReceiveTimeout)
                    {
                        Logger.WriteTraceError(e, "Failed to receive from the notification queue.");
                        Thread.Sleep(ReceiveTimeout);
                    }

                    continue;
                }

                try
                {
                    ProcessNotification(Helpers.AssertCast<NotificationItem>(message.Body));
                }
                catch (Exception e)
                {
                    Logger.WriteTraceError(e, "Failed to process a message from the notification queue.");
                    Helpers.FilterIrrecoverableExceptions(e);
                }
            }
        }

        /// <summary>
        /// Obtains the user's SIP address and, through it, the presence and contact card, then
        /// delivers the notification. Without a SIP address the contact card is empty.
        /// </summary>
        internal void ProcessNotification(NotificationItem notification)
        {
            Logger.WriteTraceInformation(notification.Context, "Received " + notification.GetType().Name + " for " + notification.EmailAddress + ".");
            string sipAddress = _classFactory.ObtainSipAddress(notification);
            if (sipAddress == null)
            {
                Deliver(notification, new PresenceObtainedEventArgs(null, PresenceStates.Unknown, null, null, null, null));
                return;
            }

            IPresenceProvider presenceProvider = _classFactory.CreatePresenceProvider();
            presenceProvider.PresenceObtained += delegate(object sender, PresenceObtainedEventArgs e)
            {
                Deliver(notification, e);
            };
            presenceProvider.ObtainPresenceAsync(sipAddress);
        }

        /// <summary>
        /// Runs on the presence query's callback, so a failure is logged here rather than left to
        /// end the process.
        /// </summary>
        private void Deliver(NotificationItem notification, PresenceObtainedEventArgs contactCard)
        {
            try
            {
                IMessageSender sender = _classFactory.CreateMessageSender(notification, contactCard);
                if (sender == null)
                {
                    Logger.WriteTraceWarning(notification.Context, "Nothing to send for {0}; the notification is dropped.", notification.EmailAddress);
                    return;
                }

                sender.DeliverMessageCompleted += delegate(object s, DeliveryCompletedEventArgs e)
                {
                    Logger.WriteTraceInformation(notification.Context, "Notification for " + notification.EmailAddress + " completed: " + e.Result.Status + " by " + e.Result.HowContacted + ".");
                };
                sender.DeliverMessageAsync();
            }
            catch (Exception e)
            {
                Logger.WriteTraceError(notification.Context, e, "Failed to deliver the notification for " + notification.EmailAddress + ".");
                Helpers.FilterIrrecoverableExceptions(e);
            }
        }
    }
}
