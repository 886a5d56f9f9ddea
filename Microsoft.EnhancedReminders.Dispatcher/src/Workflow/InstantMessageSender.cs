/*
 * Delivers a notification over instant messaging by running the InstantMessageReminder workflow
 * through the WorkflowMessageSender base. The base receives the conversation, runtime and
 * notification; this class supplies the workflow type, an instant messaging call on the
 * conversation, and the channel stamped on each result.
 */
using System;
using System.Workflow.Runtime;
using System.Workflow.Runtime.Hosting;
using Microsoft.Rtc.Collaboration;
using Microsoft.Rtc.Workflow.Activities;
using Microsoft.OfficeCommunicationsServer.Applications.Common;

namespace Microsoft.EnhancedReminders.Dispatcher.Workflow
{
    [StopPoint(true)]
    public class InstantMessageSender : WorkflowMessageSender
    {
        public InstantMessageSender(Conversation conversation, WorkflowRuntime runtime, NotificationItem message) : base(conversation, runtime, message)
        {
        }

        protected override Type WorkflowType
        {
            get { return typeof(InstantMessageReminder); }
        }

        protected override void OnDeliveryCompleted(NotificationResult result)
        {
            // The channel is set on each result before the base handles it, overwriting any value
            // already there.
            result.HowContacted = NotificationChannelType.InstantMessage;
            base.OnDeliveryCompleted(result);
        }

        protected override bool InitializeCall()
        {
            // The call is created on the conversation passed in; CleanupCall has nothing to
            // release.
            _call = new InstantMessagingCall(_conversation);
            return true;
        }

        protected override void CleanupCall()
        {
            // Intentionally left blank.
        }
    }
}
