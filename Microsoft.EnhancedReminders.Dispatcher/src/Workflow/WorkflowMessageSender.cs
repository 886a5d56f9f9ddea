using System;
using System.Collections.Generic;
using System.Workflow.Runtime;
using Microsoft.Rtc.Collaboration;
using Microsoft.Rtc.Workflow.Activities;
using Microsoft.OfficeCommunicationsServer.Applications.Common;

namespace Microsoft.EnhancedReminders.Dispatcher.Workflow
{
    /// <summary>
    /// Delivers a notification by running a reminder workflow over a call. The workflow gets the
    /// notification as its Notification parameter and the call through the communications
    /// runtime service; the delivery succeeds when the workflow completes and fails when it is
    /// terminated. The runtime is shared, so only this sender's own instance is watched.
    /// </summary>
    public abstract class WorkflowMessageSender : IMessageSender
    {
        protected Call _call;
        protected Conversation _conversation;
        private readonly WorkflowRuntime _runtime;
        private readonly NotificationItem _notification;
        private Guid _instanceId;

        protected WorkflowMessageSender(Conversation conversation, WorkflowRuntime runtime, NotificationItem notification)
        {
            _conversation = conversation;
            _runtime = runtime;
            _notification = notification;
        }

        public event EventHandler<DeliveryCompletedEventArgs> DeliverMessageCompleted;

        /// <summary>
        /// The workflow that conducts the call.
        /// </summary>
        protected abstract Type WorkflowType { get; }

        /// <summary>
        /// Creates the call; false when it can't be made.
        /// </summary>
        protected abstract bool InitializeCall();

        protected abstract void CleanupCall();

        public void DeliverMessageAsync()
        {
            if (!InitializeCall())
            {
                OnDeliveryCompleted(new NotificationResult(_notification, NotificationResultStatus.Failure, NotificationChannelType.InstantMessage));
                return;
            }

            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("Notification", _notification);

            _runtime.WorkflowCompleted += RuntimeWorkflowCompleted;
            _runtime.WorkflowTerminated += RuntimeWorkflowTerminated;
            WorkflowInstance instance = _runtime.CreateWorkflow(WorkflowType, parameters);
            _instanceId = instance.InstanceId;
            _runtime.GetService<CommunicationsWorkflowRuntimeService>().EnqueueCall(_instanceId, _call);
            instance.Start();
        }

        /// <summary>
        /// Raises DeliverMessageCompleted.
        /// </summary>
        protected virtual void OnDeliveryCompleted(NotificationResult result)
        {
            EventHandler<DeliveryCompletedEventArgs> handler = DeliverMessageCompleted;
            if (handler != null)
            {
                handler(this, new DeliveryCompletedEventArgs(result));
            }
        }

        private void RuntimeWorkflowCompleted(object sender, WorkflowCompletedEventArgs e)
        {
            if (e.WorkflowInstance.InstanceId == _instanceId)
            {
                Complete(NotificationResultStatus.Success);
            }
        }

        private void RuntimeWorkflowTerminated(object sender, WorkflowTerminatedEventArgs e)
        {
            if (e.WorkflowInstance.InstanceId == _instanceId)
            {
                Logger.WriteTraceError(_notification.Context, e.Exception, "The reminder workflow " + WorkflowType.Name + " was terminated.");
                Complete(NotificationResultStatus.Failure);
            }
        }

        private void Complete(NotificationResultStatus status)
        {
            _runtime.WorkflowCompleted -= RuntimeWorkflowCompleted;
            _runtime.WorkflowTerminated -= RuntimeWorkflowTerminated;
            CleanupCall();
            OnDeliveryCompleted(new NotificationResult(_notification, status, NotificationChannelType.InstantMessage));
        }
    }
}
