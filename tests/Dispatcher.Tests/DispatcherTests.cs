/*
 * Runs the dispatcher end to end against a stub communications server and a local SMTP listener,
 * then checks what reached the user and what was traced. DispatcherServiceTests hosts the whole
 * service and feeds it notifications through the message queue, waiting on the trace for delivery.
 * DeliveryTests skip the queue: DispatcherTest.Deliver hands one notification at a time to a
 * sender built by the factory. Each stub user is scripted with replies, and the expected prompts
 * and messages follow from those replies. Results are read back from recorded trace lines and from
 * the messages the SMTP listener received.
 */
using System;
using System.Linq;
using System.Messaging;
using Microsoft.EnhancedReminders.Dispatcher;
using Microsoft.OfficeCommunicationsServer.Applications.Common;
using Xunit;

namespace Microsoft.EnhancedReminders.Dispatcher.Tests
{
    public class DispatcherServiceTests : DispatcherTest
    {
        /// <summary>
        /// Exposes the service's protected start and stop hooks so the test can run the service
        /// in-process without a service controller.
        /// </summary>
        private sealed class HostedService : DispatcherService
        {
            public void StartHosted()
            {
                // The test passes no start arguments, so null goes in.
                OnStart(null);
            }

            public void StopHosted()
            {
                OnStop();
            }
        }

        [Fact]
        public void ServiceDeliversQueuedNotificationsAndDropsOnesWithNothingToSend()
        {
            // Mono's queue client aborts the process when no broker answers, so check for one first.
            try
            {
                // Connects and disconnects at once, only to learn whether a broker listens on the
                // AMQP port.
                new System.Net.Sockets.TcpClient("127.0.0.1", 5672).Close();
            }
            catch (System.Net.Sockets.SocketException e)
            {
                // Failing here gives a readable message instead of letting the queue client end
                // the whole run.
                Assert.Fail("No RabbitMQ broker on 127.0.0.1:5672 (start it with rabbitmq-server -detached): " + e.Message);
            }

            // The user file is written before StartHosted, the same order StartServer keeps for
            // the other tests.
            WriteUsers(User(Alice, "tel:+14255550102"));
            MessageQueue queue = new MessageQueue(Helpers.GetSetting<string>("NotificationQueuePath", null));
            // The binary formatter serializes each notification item object onto the queue.
            queue.Formatter = new BinaryMessageFormatter();
            HostedService service = new HostedService();
            service.StartHosted();
            try
            {
                // With its only channel disabled, this rule leaves nothing to deliver. The service
                // is expected to trace the item and drop it rather than fail.
                NotificationRuleItem idle = Rule(Sms("off@sms.example.org"));
                idle.NotificationChannels.Channels[0].IsEnabled = false;
                queue.Send(new CalendarNotificationItem("alice@example.org", idle, DateTime.Now.AddMinutes(10), "Idle", null));
                queue.Send(new MeetingNotificationItem("alice@example.org", Rule(Sms("4255550102@sms.example.org")), DateTime.Now.AddMinutes(15), "Design review", "Room 42"));
                // Waits up to about 30 seconds for the meeting's SMS delivery. The idle item is
                // not waited on; its trace line is checked after the stop.
                Trace.WaitFor("completed: Success by Sms");
            }
            finally
            {
                // Stopping in finally keeps a failed wait from leaving the service and its
                // endpoint running into the next test.
                service.StopHosted();
            }

            // The idle item is reported exactly once, and it produces no SMTP message, as the
            // single message below shows.
            Assert.Single(Trace.Matching("Nothing to send for alice@example.org"));
            // The only SMTP message is the meeting's text, built from its minutes left, subject
            // and location.
            Assert.Equal("Meeting in 15 min: Design review. Location: Room 42", Smtp.Messages.Single().Value);
            // A single registration transition shows that the endpoint registered once for the
            // service's lifetime.
            Assert.Single(Trace.Matching("Registration state changed from Establishing to Established"));
            // This is checked after StopHosted returns, so the service must trace the stop before
            // OnStop completes.
            Assert.Single(Trace.Matching("The dispatcher has stopped."));
        }
    }

    public class DeliveryTests : DispatcherTest
    {
        [Fact]
        public void ChannelsAreTriedInTheUsersOrderUntilAStopPointSucceeds()
        {
            // The scripted reply "3" is the dismiss answer in the reminder's menu. It ends the
            // conversation on whichever channel answers.
            StartServer(User(Alice, "tel:+14255550102", "3"));
            // Channels are tried in this order: SMS, a voice channel with an unparsable address,
            // an unanswered IM contact, the user's own Communicator, then the mobile phone.
            NotificationRuleItem rule = Rule(
                Sms("4255550102@sms.example.org"),
                new NotificationCustomChannel(NotificationChannelType.Voice, "Broken", "call me!"),
                new NotificationCustomChannel(NotificationChannelType.InstantMessage, "Other", "nobody@example.org"),
                Communicator(),
                Mobile());

            NotificationResult result = Deliver(new CalendarNotificationItem("alice@example.org", rule, DateTime.Now.AddMinutes(5), "Standup", null));

            Assert.Equal(NotificationResultStatus.Success, result.Status);
            // Success with InstantMessage means the answered Communicator channel ended the
            // sequence, while the SMS sent before it did not.
            Assert.Equal(NotificationChannelType.InstantMessage, result.HowContacted);
            // One SMTP message: the SMS went out, yet delivery carried on to the later channels.
            Assert.Single(Smtp.Messages);
            // The bad voice address is traced and skipped rather than ending delivery.
            Assert.Single(Trace.Matching("Error parsing destination address: call me!"));
            // Each "call placed" line is cut to the text from " to " onward. The exact two-item
            // list also rules out any call after the answered one, so the mobile channel is never
            // dialed.
            Assert.Equal(
                new[] { "to sip:nobody@example.org, not answered", "to sip:alice@example.org, answered" },
                Trace.Matching("[rtc] call placed").Select(line => line.Substring(line.IndexOf(" to ", StringComparison.Ordinal) + 1)));

            // Given only the unanswered IM channel, no channel succeeds, and delivery reports
            // Failure.
            NotificationResult failure = Deliver(new CalendarNotificationItem("alice@example.org", Rule(rule.NotificationChannels.Channels[2]), DateTime.Now, "Standup", null));
            Assert.Equal(NotificationResultStatus.Failure, failure.Status);
        }

        [Fact]
        public void SmsTextsKeepToTheBudgetAndFailuresAreReported()
        {
            // No users are written, because only SMS channels are used here.
            StartServer("");
            // Of the 129 characters left, half is 64 after rounding down. So the 150-character
            // subject keeps 64 characters, while the 20-character location fits whole, for a
            // 115-character text.
            Deliver(new MeetingNotificationItem("alice@example.org", Rule(Sms("a@sms.example.org")), DateTime.Now.AddMinutes(15), new string('m', 150), new string('p', 20)));
            NotificationRuleItem voicemailRule = Rule(Sms("a@sms.example.org"));
            voicemailRule.MailboxType = MailboxType.Voicemail;
            // The 200-character caller text is longer than a whole SMS can hold.
            Deliver(new VoicemailNotificationItem("alice@example.org", new string('c', 200), DateTime.Now, new[] { voicemailRule }));

            // 160 - 31 (format) + 9 (placeholders) - 9 ("in 15 min") leaves 129; each text may keep half.
            Assert.Equal("Meeting in 15 min: " + new string('m', 64) + ". Location: " + new string('p', 20), Smtp.Messages[0].Value);
            // The voicemail text has no separate parts to share the budget: "New voice mail from "
            // (20 characters) plus 200 makes 220, cut to the first 160.
            Assert.Equal(("New voice mail from " + new string('c', 200)).Substring(0, 160), Smtp.Messages[1].Value);

            // An address that is not a mail address fails the SMS channel.
            Assert.Equal(NotificationResultStatus.Failure, Deliver(new CalendarNotificationItem("alice@example.org", Rule(Sms("not an address")), DateTime.Now, "x", null)).Status);
            // Stopping the listener makes the SMTP server unreachable for the next send.
            Smtp.Dispose();
            NotificationResult unreachable = Deliver(new CalendarNotificationItem("alice@example.org", Rule(Sms("a@sms.example.org")), DateTime.Now, "x", null));
            Assert.Equal(NotificationResultStatus.Failure, unreachable.Status);
            // Even when the server cannot be reached, the result still names the SMS channel that
            // was tried.
            Assert.Equal(NotificationChannelType.Sms, unreachable.HowContacted);
        }

        [Fact]
        public void InstantMessageReminderIntroducesOffersRepliesAndSaysGoodbye()
        {
            // The replies, in order: an unrecognized answer, 2 to read the reminder, and 3 to
            // dismiss.
            StartServer(User(Alice, "tel:+14255550102", "what?", "2", "3"));

            NotificationResult result = Deliver(new CalendarNotificationItem("alice@example.org", Rule(Communicator()), DateTime.Now.AddMinutes(10), "Dentist", "Main Street"));

            Assert.Equal(NotificationResultStatus.Success, result.Status);
            Assert.Equal(NotificationChannelType.InstantMessage, result.HowContacted);
            // An appointment's intro names the minutes left, and its menu offers no join answer.
            string intro = "Reminder: your appointment starts in 10 minutes. Answer 2 to read it, or 3 to dismiss.";
            // The intro appears twice because the unrecognized "what?" brings it back. Then "2"
            // sends the subject and location on two lines, and "3" brings the goodbye.
            Assert.Equal(new[] { intro, intro, "Dentist" + Environment.NewLine + "Main Street", "Goodbye." }, Sent("message sent to " + Alice));
            // The IM call is ended once, after the goodbye.
            Assert.Single(Trace.Matching("call ended: InstantMessagingCall"));
        }

        [Fact]
        public void VoiceReminderJoinsTheUserByPhoneOnAJoinNowReply()
        {
            // The test expects the words "join now" to be accepted, as well as the number 1 that
            // the voice menu names.
            StartServer(User(Alice, "tel:+14255550102", "join now"));
            MeetingNotificationItem meeting = new MeetingNotificationItem("alice@example.org", Rule(Mobile()), DateTime.Now.AddMinutes(5), "Review", "Room 1");
            // The join uses this conference address. Without one the join fails, as
            // FailedPhoneJoinIsRetriedThenTheWorkflowIsTold shows.
            meeting.ConferenceUri = "sip:bob@example.org;gruu;opaque=app:conf:focus:id:7";

            NotificationResult result = Deliver(meeting);

            Assert.Equal(NotificationResultStatus.Success, result.Status);
            Assert.Equal(NotificationChannelType.Voice, result.HowContacted);
            // Voice prompts go to the mobile number from the user's phone entry.
            Assert.Equal(
                new[] { "Reminder: your meeting starts in 5 minutes. Answer 1 to join now, 2 to read it, or 3 to dismiss.", "Joining you to the meeting.", "You have joined the meeting.", "Goodbye." },
                Sent("prompt played to tel:+14255550102"));
            // The conference join trace carries the meeting's address as a focus-uri element.
            Assert.Contains("<focus-uri>sip:bob@example.org;gruu;opaque=app:conf:focus:id:7</focus-uri>", Trace.Matching("conference joined: " + Alice + " at tel:+14255550102").Single());

            // The user hears that the join succeeded before the goodbye and the end of the call.
            string[] order = { "conference joined", "prompt played to tel:+14255550102: You have joined the meeting.", "audio released", "prompt played to tel:+14255550102: Goodbye.", "call ended" };
            // Each rtc line is mapped to the first step it contains, and unrelated lines are
            // dropped. The result equals the list only if every step occurs exactly once and in
            // this order.
            Assert.Equal(order, Trace.Matching("[rtc] ").Select(line => order.FirstOrDefault(step => line.Contains("[rtc] " + step))).Where(step => step != null));
            Assert.Empty(Trace.Matching("Failed to play a prompt."));
        }

        [Fact]
        public void JoinNowNotificationGoesOutOnTheJoinNowChannelsAndJoinsOverInstantMessage()
        {
            StartServer(User(Alice, "tel:+14255550102"));
            NotificationRuleItem rule = Rule(Sms("a@sms.example.org"), Communicator());
            // Once the first join-now channel is disabled, the SMS address is expected to go
            // unused, leaving only the Communicator channel.
            rule.JoinNowChannels.Channels[0].IsEnabled = false;
            MeetingNotificationItem meeting = new MeetingNotificationItem("alice@example.org", rule, DateTime.Now, "Review", "Live Meeting");
            // A join-now notification is expected to go out on the rule's join-now channels.
            meeting.IsJoinNow = true;
            meeting.ConferenceUri = "sip:bob@example.org;gruu;opaque=app:conf:focus:id:8";

            NotificationResult result = Deliver(meeting);

            Assert.Equal(NotificationChannelType.InstantMessage, result.HowContacted);
            Assert.Empty(Smtp.Messages);
            // Over IM, the join confirmation gets a second line, separated by CRLF, pointing to
            // the location's shared content.
            Assert.Equal(
                new[] { "Joining you to the meeting.", "You have joined the meeting.\r\nTo see the meeting's shared content, open the meeting in Live Meeting.", "Goodbye." },
                Sent("message sent to " + Alice));
            // The IM join is traced with a conversation id instead of a phone number.
            Assert.Contains("[ms-conversation-id: ", Trace.Matching("conference joined: " + Alice).Single());
        }

        [Fact]
        public void FailedPhoneJoinIsRetriedThenTheWorkflowIsTold()
        {
            // Reply "1" picks join now from the voice menu.
            StartServer(User(Alice, "tel:+14255550102", "1"));

            // No ConferenceUri is set, so every join attempt finds no conference address.
            NotificationResult result = Deliver(new MeetingNotificationItem("alice@example.org", Rule(Mobile()), DateTime.Now.AddMinutes(5), "Review", "Room 1"));

            // The result is still Success because the user was reached; the failed join does not
            // change it.
            Assert.Equal(NotificationResultStatus.Success, result.Status);
            // One join request gives two attempts: the join is tried once more after the first
            // failure, then abandoned.
            Assert.Equal(2, Trace.Matching("Attempting to join the conference.").Count);
            Assert.Equal(2, Trace.Matching("The meeting has no conference address to join.").Count);
            Assert.Empty(Trace.Matching("conference joined"));
            Assert.Equal("Goodbye.", Sent("prompt played to tel:+14255550102").Last());
        }

        [Fact]
        public void VoicemailGoesOutOnTheRuleMatchingThePresence()
        {
            // This user entry has only a presence, with no phone and no replies. Its activity
            // matches the in-a-meeting state that the first rule selects below.
            StartServer("<user uri='" + Alice + "' availability='6500' activity='in-a-meeting'/>");
            NotificationRuleItem inMeeting = Rule(Communicator());
            inMeeting.MailboxType = MailboxType.Voicemail;
            NotificationStatusCondition status = (NotificationStatusCondition)inMeeting.GetCondition(typeof(NotificationStatusCondition));
            // The first rule applies only while the presence is in a meeting. Rules are offered in
            // the order of the array passed below.
            status.Presence = PresenceStates.InAMeeting;
            status.IsSelected = true;
            NotificationRuleItem otherwise = Rule(Sms("a@sms.example.org"));
            otherwise.MailboxType = MailboxType.Voicemail;

            NotificationResult result = Deliver(new VoicemailNotificationItem("alice@example.org", "Bob", DateTime.Now, new[] { inMeeting, otherwise }));

            // The first rule matched, so its Communicator channel was used and the fallback rule's
            // SMS was not.
            Assert.Equal(NotificationChannelType.InstantMessage, result.HowContacted);
            // With no scripted replies, the voicemail message is followed straight away by the
            // goodbye.
            Assert.Equal(new[] { "You have a new voice mail from Bob.", "Goodbye." }, Sent("message sent to " + Alice));
            Assert.Empty(Smtp.Messages);
        }

        /// <summary>
        /// Returns the text after "prefix: " in each matching rtc trace line, in trace order. The
        /// extra 2 skips the colon and the space.
        /// </summary>
        private string[] Sent(string prefix)
        {
            return Trace.Matching("[rtc] " + prefix + ": ").Select(line => line.Substring(line.IndexOf(prefix, StringComparison.Ordinal) + prefix.Length + 2)).ToArray();
        }
    }
}
