// Puts one meeting reminder for alice@example.org on the dispatcher's queue, for trying the dispatcher by hand
// (see the README). Built with the solution; run:
//   mono examples/SendNotification/bin/Debug/net48/SendNotification.exe [channels] [joinnow] [queue path]
// channels: the reminder's channels in order, comma-separated, from sms, im and mobile (default sms,im,mobile);
// joinnow: send it as a join-now request.
using System;
using System.Collections.Generic;
using System.Messaging;
using Microsoft.EnhancedReminders;

static class SendNotification
{
    static void Main(string[] args)
    {
        List<NotificationChannel> channels = new List<NotificationChannel>();
        foreach (string channel in (args.Length > 0 ? args[0] : "sms,im,mobile").Split(','))
        {
            switch (channel)
            {
                case "sms":
                    channels.Add(new NotificationCustomChannel(NotificationChannelType.Sms, "Text", "4255550102@sms.example.org"));
                    break;
                case "im":
                    channels.Add(new NotificationChannel(NotificationChannel.CommunicatorId, "Communicator", null));
                    break;
                case "mobile":
                    channels.Add(new NotificationChannel(NotificationChannel.MobilePhoneId, "Mobile", null));
                    break;
            }
        }

        NotificationRuleItem rule = new NotificationRuleItem(MailboxType.Calendar, "Meetings", DateTime.MaxValue, channels);
        MeetingNotificationItem meeting = new MeetingNotificationItem("alice@example.org", rule, DateTime.Now.AddMinutes(15), "Design review", "Room 42");
        meeting.ConferenceUri = "sip:bob@example.org;gruu;opaque=app:conf:focus:id:42";
        meeting.IsJoinNow = args.Length > 1 && args[1] == "joinnow";

        MessageQueue queue = new MessageQueue(args.Length > 2 ? args[2] : @".\private$\EnhancedReminders");
        queue.Formatter = new BinaryMessageFormatter();
        queue.Send(meeting);
        Console.WriteLine("Sent " + meeting.GetType().Name + " for " + meeting.EmailAddress + ".");

        // The queue client keeps a foreground thread running; end the process when done.
        Environment.Exit(0);
    }
}
