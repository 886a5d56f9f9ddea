using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using Microsoft.Rtc.Collaboration;
using Microsoft.Rtc.Workflow.Activities;
using Microsoft.OfficeCommunicationsServer.Applications.Common;

namespace Microsoft.EnhancedReminders.Dispatcher.Workflow
{
    /// <summary>
    /// The reminder conversation that the instant message and voice workflows share. It places the
    /// call; introduces the reminder and offers the replies (a voice mail is only announced); acts
    /// on the user's reply (join now, read it, dismiss); joins the user to the meeting when asked,
    /// or at once for a join-now notification; then says goodbye and hangs up. A call that can't
    /// be placed terminates the workflow.
    /// </summary>
    public abstract class ReminderWorkflow : SequentialWorkflowActivity
    {
        protected Call _call;
        private JoinNowActivityBase _joinNowActivity;

        protected ReminderWorkflow()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            CodeActivity converse = new CodeActivity();
            converse.Name = "Converse";
            converse.ExecuteCode += Converse;
            _joinNowActivity = CreateJoinNowActivity();
            CodeActivity goodbye = new CodeActivity();
            goodbye.Name = "Goodbye";
            goodbye.ExecuteCode += SayGoodbye;

            Activities.Add(converse);
            Activities.Add(_joinNowActivity);
            Activities.Add(goodbye);
        }

        /// <summary>
        /// The notification to deliver (workflow parameter).
        /// </summary>
        public NotificationItem Notification { get; set; }

        /// <summary>
        /// Creates the activity that joins the user over this workflow's kind of call.
        /// </summary>
        protected abstract JoinNowActivityBase CreateJoinNowActivity();

        /// <summary>
        /// Places the call.
        /// </summary>
        protected abstract void Establish();

        protected abstract void Say(string text);

        /// <summary>
        /// Says the question and returns the user's reply; null when the user gives none.
        /// </summary>
        protected abstract string Ask(string question);

        protected abstract void Hangup();

        /// <summary>
        /// Takes the call handed to this instance before the activities run.
        /// </summary>
        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            _call = executionContext.GetService<CommunicationsWorkflowRuntimeService>().DequeueCall(WorkflowInstanceId);
            return base.Execute(executionContext);
        }

        private void Converse(object sender, EventArgs e)
        {
            Establish();

            CalendarNotificationItem calendarNotification = Notification as CalendarNotificationItem;
            if (calendarNotification == null)
            {
                VoicemailNotificationItem voicemail = Helpers.AssertCast<VoicemailNotificationItem>(Notification);
                Say(string.Format(CultureInfo.CurrentUICulture, IMResources.Voicemail_Intro, voicemail.VoicemailCallerId));
                return;
            }

            if (calendarNotification.IsJoinNow)
            {
                RequestJoinNow(calendarNotification);
                return;
            }

            bool isMeeting = calendarNotification is MeetingNotificationItem;
            string leadTime = DispatcherHelpers.GetLeadTime(CultureInfo.CurrentUICulture, TimeZoneInfo.Local, calendarNotification.StartTime, new TimeSpanFormatter());
            string question = isMeeting
                ? string.Format(CultureInfo.CurrentUICulture, IMResources.Meeting_Intro, leadTime, Offered(IMResources.Response_JoinNow), Offered(IMResources.Response_ReadIt), Offered(IMResources.Response_Dismiss))
                : string.Format(CultureInfo.CurrentUICulture, IMResources.Appointment_Intro, leadTime, Offered(IMResources.Response_ReadIt), Offered(IMResources.Response_Dismiss));

            // An unknown reply repeats the question; "read it" gives the subject and location and
            // waits for the next reply.
            string reply = Ask(question);
            while (reply != null && !Matches(reply, IMResources.Response_Dismiss))
            {
                if (isMeeting && Matches(reply, IMResources.Response_JoinNow))
                {
                    RequestJoinNow(calendarNotification);
                    return;
                }

                reply = Matches(reply, IMResources.Response_ReadIt) ? Ask(GetDetails(calendarNotification)) : Ask(question);
            }
        }

        /// <summary>
        /// Hands the call and notification to the join-now activity, which runs next.
        /// </summary>
        private void RequestJoinNow(CalendarNotificationItem notification)
        {
            _joinNowActivity.Call = _call;
            _joinNowActivity.Notification = notification;
        }

        private void SayGoodbye(object sender, EventArgs e)
        {
            Say(IMResources.Goodbye);
            Hangup();
        }

        private static string GetDetails(CalendarNotificationItem notification)
        {
            return string.IsNullOrEmpty(notification.Location) ? notification.Message : notification.Message + Environment.NewLine + notification.Location;
        }

        /// <summary>
        /// The reply offered to the user: the first of the accepted replies.
        /// </summary>
        private static string Offered(string responses)
        {
            return responses.Split(new string[] { IMResources.Response_Split }, StringSplitOptions.None)[0];
        }

        /// <summary>
        /// Whether the reply is one of the accepted replies, ignoring case and surrounding spaces.
        /// </summary>
        private static bool Matches(string reply, string responses)
        {
            return responses.Split(new string[] { IMResources.Response_Split }, StringSplitOptions.RemoveEmptyEntries)
                .Any(response => string.Equals(response.Trim(), reply.Trim(), StringComparison.CurrentCultureIgnoreCase));
        }
    }

    /// <summary>
    /// The instant message reminder: the conversation is held in instant messages. A reply is
    /// awaited for the setting "ReplyTimeoutSeconds" (default 60).
    /// </summary>
    public class InstantMessageReminder : ReminderWorkflow
    {
        private InstantMessagingCall Call
        {
            get { return Helpers.AssertCast<InstantMessagingCall>(_call); }
        }

        protected override JoinNowActivityBase CreateJoinNowActivity()
        {
            return new JoinNowInstantMessageActivity();
        }

        protected override void Establish()
        {
            Call.EndEstablish(Call.BeginEstablish(null, null));
        }

        protected override void Say(string text)
        {
            Call.Flow.EndSendMessage(Call.Flow.BeginSendMessage(text, null, null));
        }

        protected override string Ask(string question)
        {
            string reply = null;
            ManualResetEvent replied = new ManualResetEvent(false);
            EventHandler<InstantMessageReceivedEventArgs> handler = delegate(object sender, InstantMessageReceivedEventArgs e)
            {
                reply = e.TextBody;
                replied.Set();
            };

            Call.Flow.MessageReceived += handler;
            try
            {
                Say(question);
                replied.WaitOne(TimeSpan.FromSeconds(Helpers.GetSetting("ReplyTimeoutSeconds", 60)));
            }
            finally
            {
                Call.Flow.MessageReceived -= handler;
            }

            return reply;
        }

        protected override void Hangup()
        {
            Call.EndTerminate(Call.BeginTerminate(null, null));
        }
    }

    /// <summary>
    /// The voice reminder: the conversation is held in spoken prompts and recognized replies.
    /// </summary>
    public class VoiceReminder : ReminderWorkflow
    {
        private VoiceCall Call
        {
            get { return Helpers.AssertCast<VoiceCall>(_call); }
        }

        protected override JoinNowActivityBase CreateJoinNowActivity()
        {
            return new JoinNowVoiceActivity();
        }

        protected override void Establish()
        {
            Call.EndEstablish(Call.BeginEstablish(null, null));
        }

        protected override void Say(string text)
        {
            Call.EndSpeak(Call.BeginSpeak(text, null, null));
        }

        protected override string Ask(string question)
        {
            Say(question);
            return Call.EndRecognize(Call.BeginRecognize(null, null));
        }

        protected override void Hangup()
        {
            Call.EndTerminate(Call.BeginTerminate(null, null));
        }
    }
}
