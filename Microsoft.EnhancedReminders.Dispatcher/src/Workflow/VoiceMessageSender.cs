/*
 * Specializes the shared workflow message sender for phone delivery. It names VoiceReminder as the
 * workflow to run, opens a VoiceCall on the sender's conversation as the call, and marks every
 * delivery result as sent by voice before passing it on.
 */
using System;
using System.Workflow.Runtime;
using Microsoft.Rtc.Collaboration;
using Microsoft.OfficeCommunicationsServer.Applications.Common;

namespace Microsoft.EnhancedReminders.Dispatcher.Workflow
{
    /// <summary>
    /// Delivers a reminder by phone, running the VoiceReminder workflow over a VoiceCall.
    /// </summary>
    [StopPoint(true)]
    public class VoiceMessageSender : WorkflowMessageSender
    {
        public VoiceMessageSender(Conversation conversation, WorkflowRuntime runtime, NotificationItem message) : base(conversation, runtime, message)
        {
        }

        protected override Type WorkflowType
        {
            get { return typeof(VoiceReminder); }
        }

        protected override void OnDeliveryCompleted(NotificationResult result)
        {
            // Set before calling the base, so whatever the base does with the result already sees
            // the voice channel.
            result.HowContacted = NotificationChannelType.Voice;
            base.OnDeliveryCompleted(result);
        }

        protected override bool InitializeCall()
        {
            _call = new VoiceCall(_conversation);
            return true;
        }

        protected override void CleanupCall()
        {
        }
    }
}
