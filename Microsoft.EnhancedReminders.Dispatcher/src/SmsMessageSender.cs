/*
 * Sends a notification as an SMS by e-mailing a short text to the channel's address through the
 * configured SMTP server. DeliverMessageAsync builds the body with GetSmsBodyForNotification and
 * sends it on the calling thread. Before returning, it raises DeliverMessageCompleted once, with
 * either a Success or a Failure result. Bodies are kept short against the 160-character limit:
 * voicemail text by plain truncation, calendar text by shortening the message and location fields.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Net.Mail;

using Microsoft.OfficeCommunicationsServer.Applications.Common;

namespace Microsoft.EnhancedReminders.Dispatcher
{
    [StopPoint(false)]
    public class SmsMessageSender : IMessageSender
    {
        /// <summary>
        /// Character limit for an SMS message. Characters above this limit should be trimmed.
        /// </summary>
        public static readonly int SmsCharacterLimit = 160;

        /// <summary>
        /// The notification to send.
        /// </summary>
        private NotificationItem _notification;

        /// <summary>
        /// The destination of the message.
        /// </summary>
        private string _destination;

        /// <summary>
        /// Initializes a new instance of the SmsMessageSender class.
        /// </summary>
        /// <param name="notification">Message to deliver.</param>
        /// <param name="destination">Destination where the message should be delivered.</param>
        public SmsMessageSender(NotificationItem notification, string destination)
        {
            _notification = notification;
            _destination = destination;
        }

        /// <summary>
        /// Indicates that message delivery has completed.
        /// </summary>
        public event EventHandler<DeliveryCompletedEventArgs> DeliverMessageCompleted;

        /// <summary>
        /// Begins message delivery.
        /// </summary>
        public void DeliverMessageAsync()
        {
            try
            {
                // Construct the desired message; it and the client are disposed once sent or failed.
                using (MailMessage mail = new MailMessage(
                            Environment.UserName + "@" + Helpers.GetSetting<string>("BotDomain", null),
                            _destination,
                            "",
                            GetSmsBodyForNotification(_notification)))
                using (SmtpClient smtpClient = new SmtpClient(
                    Helpers.GetSetting("SmtpServer", ""),
                    Helpers.GetSetting("SmtpPort", -1)))
                {
                    // Authenticates to the SMTP server as the process account.
                    smtpClient.Credentials = System.Net.CredentialCache.DefaultNetworkCredentials;

                    smtpClient.Send(mail);
                }
            }
            catch (FormatException formatException)
            {
                // MailMessage raises FormatException for a malformed address; this case is only
                // traced, while the other failures go to the operational log. Each catch raises a
                // Failure result and returns, so the Success result is not raised as well.
                Logger.WriteTraceError(
                    _notification.Context,
                    formatException,
                    "Error sending SMS via e-mail. Destination e-mail address was not correctly formatted.");
                OnDeliverMessageCompleted(new NotificationResult(_notification, NotificationResultStatus.Failure, NotificationChannelType.Sms));
                return;
            }
            catch (ArgumentOutOfRangeException rangeException)
            {
                OperationalLogs.LogSmsNotificationError(_destination, rangeException);
                OnDeliverMessageCompleted(new NotificationResult(_notification, NotificationResultStatus.Failure, NotificationChannelType.Sms));
                return;
            }
            catch (SmtpException smtpException)
            {
                OperationalLogs.LogSmsNotificationError(_destination, smtpException);
                OnDeliverMessageCompleted(new NotificationResult(_notification, NotificationResultStatus.Failure, NotificationChannelType.Sms));
                return;
            }
            catch (InvalidOperationException invalidOperationException)
            {
                OperationalLogs.LogSmsNotificationError(_destination, invalidOperationException);
                OnDeliverMessageCompleted(new NotificationResult(_notification, NotificationResultStatus.Failure, NotificationChannelType.Sms));
                return;
            }

            // Reached only after the send returned and both the message and the client were
            // disposed.
            OnDeliverMessageCompleted(new NotificationResult(_notification, NotificationResultStatus.Success, NotificationChannelType.Sms));
        }

        /// <summary>
        /// Raises the DeliverMessageCompleted event.
        /// </summary>
        /// <param name="result">Result of the MessageSender.DeliverMessageAsync operation.</param>
        private void OnDeliverMessageCompleted(NotificationResult result)
        {
            // With no subscribers the result is dropped.
            if (DeliverMessageCompleted != null)
            {
                DeliverMessageCompleted(this, new DeliveryCompletedEventArgs(result));
            }
        }


        /// <summary>
        /// Derives the contents of an SMS notification e-mail from the notification.
        /// </summary>
        /// <param name="notification">A sent or due notification.</param>
        private static string GetSmsBodyForNotification(NotificationItem notification)
        {
            VoicemailNotificationItem voicemail = notification as VoicemailNotificationItem;
            CalendarNotificationItem calendarReminder = notification as CalendarNotificationItem;
            MeetingNotificationItem meeting = notification as MeetingNotificationItem;
            
            if (voicemail != null)
            {
                string message = string.Format(CultureInfo.CurrentUICulture, IMResources.Sms_Voicemail, voicemail.VoicemailCallerId);
                // Example: a 175-character formatted message keeps only its first 160 characters.
                return (message.Length <= SmsCharacterLimit) ? message : message.Substring(0, SmsCharacterLimit);
            }
            else if (meeting != null)
            {
                // Meeting is tested before the plain calendar reminder, so a notification matching
                // both gets the meeting format string.
                return GetAppointmentOrMeetingSmsMessage(calendarReminder, IMResources.Sms_Meeting);
            }
            else if (calendarReminder != null)
            {
                return GetAppointmentOrMeetingSmsMessage(calendarReminder, IMResources.Sms_Appointment);
            }

            // Any other notification type gives a null body.
            return null;
        }

        private static string GetAppointmentOrMeetingSmsMessage(CalendarNotificationItem calendarNotification, string formatString)
        {
            // The lead-time text is derived from StartTime in the local time zone and UI culture,
            // and formatted by SmsTimeSpanFormatter.
            string leadTime = DispatcherHelpers.GetLeadTime(CultureInfo.CurrentUICulture, TimeZoneInfo.Local, calendarNotification.StartTime, new SmsTimeSpanFormatter());

            // This is the minimum amount of space between the separators, ie. "in X minutes",
            // "Location: ", "Message: ", and annotations.
            int minimumLength = 9;
            // The budget for message plus location is the limit minus the format string and the
            // lead time, with 9 added back. Example: a 40-character format string and a
            // 10-character lead time give 160 - 40 + 9 - 10 = 119.
            int maxMessageAndLocationLength = SmsCharacterLimit - formatString.Length + minimumLength - leadTime.Length;

            // Null or empty fields count as zero length.
            int messageLength = string.IsNullOrEmpty(calendarNotification.Message) ? 0 : calendarNotification.Message.Length;
            int locationLength = string.IsNullOrEmpty(calendarNotification.Location) ? 0 : calendarNotification.Location.Length;

            // When both fields fit the budget, they are inserted unshortened.
            if (messageLength + locationLength <= maxMessageAndLocationLength)
            {
                return string.Format(
                    CultureInfo.CurrentUICulture,
                    formatString,
                    leadTime,
                    calendarNotification.Message,
                    calendarNotification.Location);
            }

            // Otherwise each field gets half the budget, and only a field longer than that half is
            // cut. Continuing the example, 119 / 2 = 59: a 100-character message is cut to 59,
            // while a 30-character location stays whole.
            int maxLinePortionLength = maxMessageAndLocationLength / 2;
            return string.Format(
                CultureInfo.CurrentUICulture,
                formatString,
                leadTime,
                (messageLength > maxLinePortionLength) ? calendarNotification.Message.Substring(0, maxLinePortionLength) : calendarNotification.Message,
                (locationLength > maxLinePortionLength) ? calendarNotification.Location.Substring(0, maxLinePortionLength) : calendarNotification.Location);
        }
    }
}
