using System;
using System.Collections.Generic;
using System.Net.Mime;
using System.Threading;
using System.Xml.Linq;
using Microsoft.Rtc.Collaboration;
using Microsoft.Rtc.Signaling;
using Microsoft.OfficeCommunicationsServer.Applications.Common;

namespace Microsoft.EnhancedReminders.Dispatcher.Workflow
{
    /// <summary>
    /// What one join-now job needs on its way through the service's callbacks.
    /// </summary>
    public class ConferencingInformation
    {
        internal Call _call;
        internal Context _context;
        internal Guid _jobId;
        internal SignalingSession _signalingSession;
        private readonly CalendarNotificationItem _notification;

        public ConferencingInformation(Context context, Call call, CalendarNotificationItem notification, Guid jobId)
        {
            _context = context;
            _call = call;
            _notification = notification;
            _jobId = jobId;
        }

        public CalendarNotificationItem Notification
        {
            get { return _notification; }
        }

        /// <summary>
        /// Whether the meeting is a Live Meeting, which a meeting request names in its location.
        /// </summary>
        public bool IsLiveMeeting
        {
            get { return _notification.Location != null && _notification.Location.IndexOf("Live Meeting", StringComparison.OrdinalIgnoreCase) >= 0; }
        }
    }

    public enum PromptCategory
    {
        JoinNow_Starting,
        JoinNow_Succeeded
    }

    /// <summary>
    /// A prompt waiting to be played, and what to call (with its state) once it has played.
    /// </summary>
    public class PromptQueueEntry
    {
        public PromptQueueEntry(PromptCategory category, Action<object> callback, object state)
        {
            Category = category;
            Callback = callback;
            State = state;
        }

        public PromptCategory Category { get; private set; }

        public Action<object> Callback { get; private set; }

        public object State { get; private set; }
    }

    /// <summary>
    /// A join-now job over a voice call: it also plays the job's prompts on the call, one at a
    /// time in order.
    /// </summary>
    public class CallConferencingInformation : ConferencingInformation
    {
        /// <summary>
        /// Failed join attempts so far.
        /// </summary>
        internal int _attempts;
        private readonly Queue<PromptQueueEntry> _prompts = new Queue<PromptQueueEntry>();
        private bool _playing;

        public CallConferencingInformation(Context context, VoiceCall call, CalendarNotificationItem notification, Guid jobId)
            : base(context, call, notification, jobId)
        {
        }

        /// <summary>
        /// Whether the call may still offer the user the join options (true while a join is under way).
        /// </summary>
        public bool CanGiveJoinOptions { get; set; }

        /// <summary>
        /// Plays the prompt after those already queued.
        /// </summary>
        public void EnqueuePrompt(PromptQueueEntry entry)
        {
            lock (_prompts)
            {
                _prompts.Enqueue(entry);
                if (_playing)
                {
                    return;
                }

                _playing = true;
            }

            PlayNext();
        }

        /// <summary>
        /// Drops the prompts not yet played.
        /// </summary>
        public void FlushPromptQueue()
        {
            lock (_prompts)
            {
                _prompts.Clear();
            }
        }

        /// <summary>
        /// Queues the prompt that tells the user they have joined, and returns once it has played,
        /// so that the clean-up and the rest of the call follow it.
        /// </summary>
        public void ScheduleSuccessPrompt()
        {
            using (ManualResetEvent played = new ManualResetEvent(false))
            {
                EnqueuePrompt(new PromptQueueEntry(PromptCategory.JoinNow_Succeeded, state => played.Set(), null));
                played.WaitOne();
            }
        }

        /// <summary>
        /// The reminder workflows collect no password, so there is no collector to remove.
        /// </summary>
        public void RemovePasswordCollector()
        {
        }

        /// <summary>
        /// The reminder workflows record nothing, so there is no recording to remove.
        /// </summary>
        public void RemoveRecording()
        {
        }

        /// <summary>
        /// The reminder workflows play back no recording, so there is no playback to remove.
        /// </summary>
        public void RemovePlayback()
        {
        }

        private void PlayNext()
        {
            PromptQueueEntry entry;
            lock (_prompts)
            {
                if (_prompts.Count == 0)
                {
                    _playing = false;
                    return;
                }

                entry = _prompts.Dequeue();
            }

            string text = entry.Category == PromptCategory.JoinNow_Starting ? IMResources.JoinNow_Starting : IMResources.JoinNow_Succeeded;
            Helpers.AssertCast<VoiceCall>(_call).BeginSpeak(text, PromptPlayed, entry);
        }

        private void PromptPlayed(IAsyncResult asyncResult)
        {
            PromptQueueEntry entry = Helpers.AssertCast<PromptQueueEntry>(asyncResult.AsyncState);
            try
            {
                Helpers.AssertCast<VoiceCall>(_call).EndSpeak(asyncResult);
            }
            catch (Exception e)
            {
                Logger.WriteTraceError(_context, e, "Failed to play a prompt.");
                Helpers.FilterIrrecoverableExceptions(e);
            }

            if (entry.Callback != null)
            {
                entry.Callback(entry.State);
            }

            PlayNext();
        }
    }

    /// <summary>
    /// Offers the user an invitation to the meeting's conference (CalendarNotificationItem.ConferenceUri).
    /// </summary>
    public class JoinNowOfferAnswer : IOfferAnswer
    {
        private readonly ConferencingInformation _conferencingInformation;

        public JoinNowOfferAnswer(ConferencingInformation conferencingInformation)
        {
            _conferencingInformation = conferencingInformation;
        }

        /// <exception cref="InvalidOperationException">The meeting has no conference to join.</exception>
        public ContentDescription GetOffer()
        {
            CalendarNotificationItem notification = _conferencingInformation.Notification;
            if (string.IsNullOrEmpty(notification.ConferenceUri))
            {
                throw new InvalidOperationException("The meeting has no conference address to join.");
            }

            XElement invitation = new XElement(
                "conference-invitation",
                new XElement("focus-uri", notification.ConferenceUri),
                new XElement("subject", notification.Message));
            return new ContentDescription(new ContentType("application/conference-invitation+xml"), invitation.ToString(SaveOptions.DisableFormatting));
        }
    }
}
