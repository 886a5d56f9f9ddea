using System;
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
    /// 
    /// The service will disconnect after N attempts, where N is either the configured
    /// value for "JoinAttemptsPerNotification" or if not present is the default of 1.
    /// 
    /// Once a successful connection is established, the conversation is disconnected.
    /// 
    /// In recall notifications, we use a different code path to avoid questionable
    /// behavior around timed recalls.
    /// </summary>
    public class JoinNowVoiceService : JoinNowAbstractService
    {
        #region Private Service Methods

        /// <summary>
        /// Initiates the asynchronous join request. Invoked once the call has been
        /// connected, ready to start processing as well as when retrying a failed
        /// join attempt. Once this operation begins, it is tightly bound: calling
        /// <code>BeginParticipate</code> will result in exactly one invocation of
        /// <code>JoinCompleted</code> being invoked with the results.
        /// </summary>
        /// <param name="jobId">Guid for the spawned workflow instance to complete upon success or failure.</param>
        /// <param name="erCall">Call to join</param>
        /// <param name="notification">Associated notificaton</param>
        protected override void JoinConference(Guid jobId, Call erCall, CalendarNotificationItem notification)
        {
            // The state object outlives this method: the queued prompt and JoinCompleted receive it.
            CallConferencingInformation conferencingInfo = new CallConferencingInformation(notification.Context, (VoiceCall)erCall, notification, jobId);

            // Only ordinary join-now requests play the starting prompt; a recall goes straight
            // to the join.
            if (!notification.IsRecall)
            {
                // Start by playing "joining you to the conference".
                PromptQueueEntry promptInfo = new PromptQueueEntry(PromptCategory.JoinNow_Starting, StartJoinNow, conferencingInfo);
                conferencingInfo.EnqueuePrompt(promptInfo);
            }
            else
            {
                // If we're handling a timed recall, no point in chatting here.
                // Just proceed with the join attempt.
                StartJoinNow(conferencingInfo);
            }
        }
        

        /// <summary>
        /// Begins the join-now attempt after the initial talk about joining the conference.
        /// This will initiate the signaling session attempt to join, which if successful
        /// will result in a <code>ModalityStateChanged</code> event on the media modality
        /// and additionally invocation of the <code>BeginParticipate</code> callback.
        /// </summary>
        /// <param name="asyncState">State from the asynchronous start-join-now task.</param>
        private void StartJoinNow(object asyncState)
        {
            CallConferencingInformation conferencingInfo = Helpers.AssertCast<CallConferencingInformation>(asyncState);
            VoiceCall call = Helpers.AssertCast<VoiceCall>(conferencingInfo._call);
            // While join options can be given, the call may still offer them; JoinCompleted turns
            // this off on success.
            conferencingInfo.CanGiveJoinOptions = true;

            try
            {
                RealTimeEndpoint endpoint = call.Conversation.Endpoint.InnerEndpoint;
                RealTimeAddress target = new RealTimeAddress(call.RemoteEndpoint.Participant.Uri);
                SignalingSession session = new SignalingSession(endpoint, target);
                // The custom offer-answer handler carries the media negotiation for the join.
                session.OfferAnswerNegotiation = new JoinNowOfferAnswer(conferencingInfo);

                // Invoke the begin-participate call, indicating that on success we have joined,
                // and that we should invoke the callback on indicated completion of the join.
                Logger.WriteTraceInformation(conferencingInfo._context, "Attempting to join the conference.");
                // Stored before BeginParticipate because JoinCompleted reads the session back from
                // the state object.
                conferencingInfo._signalingSession = session;
                session.BeginParticipate(null, JoinCompleted, conferencingInfo);
            }
            catch (Exception e)
            {
                Logger.WriteTraceError(conferencingInfo._context, e, "Failed to join conference due to unexpected error.");
                // Irrecoverable exceptions are allowed to escape; for the rest the workflow is
                // told the job completed, so it does not wait forever.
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
            CallConferencingInformation conferencingInfo = Helpers.AssertCast<CallConferencingInformation>(asyncResult.AsyncState);

            try
            {
                // Call into EndParticipate to indicate success. If an exception has been thrown,
                // it is caught and logged in the handler below.
                conferencingInfo._signalingSession.EndParticipate(asyncResult);

                Logger.WriteTraceInformation(conferencingInfo._context, "Successfully joined the conference.");
                conferencingInfo.CanGiveJoinOptions = false;

                // Tear down the authentication entities.
                conferencingInfo.RemovePasswordCollector();
                // The password, recording and playback helpers are removed once joined, because the
                // conference now owns the call.
                conferencingInfo.RemoveRecording();
                conferencingInfo.RemovePlayback();

                // Flush any remaining queued prompts, announce that we've joined
                // the conference to the user, located in an appropriate queue
                // indicating success.
                conferencingInfo.FlushPromptQueue();
                // Old prompts are flushed first so the success prompt is the next one the user hears.
                conferencingInfo.ScheduleSuccessPrompt();

                SessionBase muxer = ((VoiceCall)conferencingInfo._call).GetAudioMuxer();
                // Disconnecting the audio muxer releases the media from this service once the join is
                // done.
                asyncResult = muxer.BeginDisconnect(null);

                // Cleanup once prompt has successfully completed.
                muxer.EndDisconnect(asyncResult);

                NotifyWorkflowOfCompletedEvent(conferencingInfo._jobId);
            }
            catch (Exception e)
            {
                Logger.WriteTraceError(conferencingInfo._context, e, "Failed to join conference due to unexpected error.");
                Helpers.FilterIrrecoverableExceptions(e);

                // A failed attempt is retried while the notification has attempts left
                // ("JoinAttemptsPerNotification", default 1); then the workflow is told.
                conferencingInfo._attempts++;
                if (conferencingInfo._attempts < Helpers.GetSetting("JoinAttemptsPerNotification", 1))
                {
                    StartJoinNow(conferencingInfo);
                }
                else
                {
                    NotifyWorkflowOfCompletedEvent(conferencingInfo._jobId);
                }
            }
        }
        #endregion
    }
}
