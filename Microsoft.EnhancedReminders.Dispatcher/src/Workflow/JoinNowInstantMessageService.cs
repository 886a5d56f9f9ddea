using System;
using System.Collections.Generic;
using System.Text;
using Microsoft.Rtc.Collaboration;
using Microsoft.Rtc.Signaling;
using System.Workflow.Runtime;
using Microsoft.OfficeCommunicationsServer.Applications.Common;

namespace Microsoft.EnhancedReminders.Dispatcher.Workflow
{
    /// <summary>
    /// This service joins the user to a conference. It does not register
    /// a workflow listener, but rather is invoked procedurally by the
    /// join-now conversation activities.
    /// </summary>
    public class JoinNowInstantMessageService : JoinNowAbstractService
    {
        #region Constants

        /// <summary>
        /// Sent on the participate request, carrying this call's conversation id.
        /// </summary>
        private const string ConversationIdHeaderName = "ms-conversation-id";

        #endregion

        public JoinNowInstantMessageService()
        {
        }

        protected override void JoinConference(Guid jobId, Call erCall, CalendarNotificationItem notification)
        {
            InstantMessagingCall call = Helpers.AssertCast<InstantMessagingCall>(erCall);
            ConferencingInformation conferencingInfo = new ConferencingInformation(notification.Context, erCall, notification, jobId);

            // Start by sending the "joining you to the conference" message.
            call.Flow.BeginSendMessage(IMResources.JoinNow_Starting, StartJoinNow, conferencingInfo);
        }
        
        /// <summary>
        /// Begins the join-now attempt after the initial talk about joining the conference.
        /// This will initiate the signaling session attempt to join, which if successful
        /// will result in a <code>ModalityStateChanged</code> event on the media modality
        /// and additionally invocation of the <code>BeginParticipate</code> callback.
        /// </summary>
        /// <param name="asyncResult">Result from the asynchronous start-join-now task.</param>
        private void StartJoinNow(IAsyncResult asyncResult)
        {
            ConferencingInformation conferencingInfo = Helpers.AssertCast<ConferencingInformation>(asyncResult.AsyncState);
            InstantMessagingCall call = Helpers.AssertCast<InstantMessagingCall>(conferencingInfo._call);

            try
            {
                // Remove the message delivery from the media flow and off the queue...
                call.Flow.EndSendMessage(asyncResult);

                // and proceed with the join attempt.
                RealTimeEndpoint endpoint = call.Conversation.Endpoint.InnerEndpoint;
                RealTimeAddress target = new RealTimeAddress(call.RemoteEndpoint.Participant.Uri);
                SignalingSession session = new SignalingSession(endpoint, target);
                session.OfferAnswerNegotiation = new JoinNowOfferAnswer(conferencingInfo);

                // Include the conversation ID as a header to the signaling operation.
                List<SignalingHeader> headers = new List<SignalingHeader>();
                headers.Add(new SignalingHeader(ConversationIdHeaderName, call.Conversation.Id));

                // Invoke the begin-participate call, indicating that on success we have joined,
                // and that we should invoke the callback on indicated completion of the join.
                Logger.WriteTraceInformation(conferencingInfo._context, "Attempting to join the conference.");
                conferencingInfo._signalingSession = session;
                session.BeginParticipate(headers, JoinCompleted, conferencingInfo);
            }
            catch (Exception e)
            {
                Logger.WriteTraceError(conferencingInfo._context, e, "Failed to join conference due to unexpected error.");
                Helpers.FilterIrrecoverableExceptions(e);
                NotifyWorkflowOfCompletedEvent(conferencingInfo._jobId);
            }
        }

        /// <summary>
        /// Handles completion of the join-now process, consisting of completing the
        /// media negotiation as well as the participate signaling operation.
        /// </summary>
        /// <param name="asyncResult">Results from the asynchronous join-now event</param>
        private void JoinCompleted(IAsyncResult asyncResult)
        {
            ConferencingInformation conferencingInfo = Helpers.AssertCast<ConferencingInformation>(asyncResult.AsyncState);

            try
            {
                // Call into EndParticipate to indicate success. If an exception has been thrown,
                // allow it to propagate and we'll catch and log it in the handler.
                conferencingInfo._signalingSession.EndParticipate(asyncResult);

                Logger.WriteTraceInformation(conferencingInfo._context, "Successfully joined the conference.");

                InstantMessagingCall call = Helpers.AssertCast<InstantMessagingCall>(conferencingInfo._call);
                StringBuilder sb = new StringBuilder(IMResources.JoinNow_Succeeded);
                // The Live Meeting hint is added on its own line, after a CRLF.
                if (conferencingInfo.IsLiveMeeting)
                {
                    sb.Append("\r\n");
                    sb.Append(IMResources.JoinNow_LiveMeetingHint);
                }

                // We're done. Report success now.
                call.Flow.BeginSendMessage(sb.ToString(), SendMessageCompleted, conferencingInfo);
            }
            catch (Exception e)
            {
                Logger.WriteTraceError(conferencingInfo._context, e, "Failed to join conference due to unexpected error.");
                Helpers.FilterIrrecoverableExceptions(e);
                NotifyWorkflowOfCompletedEvent(conferencingInfo._jobId);
            }
        }
        private void SendMessageCompleted(IAsyncResult asyncResult)
        {
            ConferencingInformation conferencingInfo = Helpers.AssertCast<ConferencingInformation>(asyncResult.AsyncState);

            try
            {
                try
                {
                    InstantMessagingCall call = Helpers.AssertCast<InstantMessagingCall>(conferencingInfo._call);
                    // A failure to send the success message is logged but still counts as
                    // completion.
                    call.Flow.EndSendMessage(asyncResult);
                }
                catch (Exception e)
                {
                    Logger.WriteTraceError(conferencingInfo._context, e, "Failed to join conference due to unexpected error.");
                    Helpers.FilterIrrecoverableExceptions(e);
                }
            }
            finally
            {
                // In finally, so the job is completed on every path, unless an irrecoverable
                // exception is raised from the filter.
                NotifyWorkflowOfCompletedEvent(conferencingInfo._jobId);
            }
        }
    }
}
