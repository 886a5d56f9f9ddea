using System;
using System.Globalization;
using System.IO;
using Microsoft.OfficeCommunicationsServer.Applications.Common;

namespace Microsoft.EnhancedReminders.Dispatcher
{
    /// <summary>
    /// Helpers shared by the dispatcher's senders and workflows.
    /// </summary>
    public static class DispatcherHelpers
    {
        /// <summary>
        /// The temporary folder for recorded voice mail: the setting "ScratchDirectory", by default
        /// a folder in the system's temporary folder.
        /// </summary>
        public static string ScratchDirectory
        {
            get { return Helpers.GetSetting("ScratchDirectory", Path.Combine(Path.GetTempPath(), "EnhancedRemindersScratch")); }
        }

        /// <summary>
        /// Says when something starts, as seen in the given time zone: "now" once it has started,
        /// "in" a span (written by the formatter) within the hour, and otherwise at a time today,
        /// tomorrow, or on a date. A start time of unspecified kind is a time in that time zone.
        /// </summary>
        public static string GetLeadTime(CultureInfo culture, TimeZoneInfo timeZone, DateTime startTime, TimeSpanFormatter formatter)
        {
            DateTime startUtc;
            if (startTime.Kind == DateTimeKind.Utc)
            {
                startUtc = startTime;
            }
            else if (startTime.Kind == DateTimeKind.Local)
            {
                startUtc = startTime.ToUniversalTime();
            }
            else
            {
                startUtc = TimeZoneInfo.ConvertTimeToUtc(startTime, timeZone);
            }

            DateTime nowUtc = DateTime.UtcNow;
            TimeSpan leadTime = startUtc - nowUtc;
            if (leadTime <= TimeSpan.Zero)
            {
                return IMResources.LeadTime_Present;
            }

            if (leadTime < TimeSpan.FromHours(1))
            {
                return string.Format(culture, IMResources.LeadTime_Future, formatter.Format(culture, leadTime));
            }

            DateTime start = TimeZoneInfo.ConvertTimeFromUtc(startUtc, timeZone);
            DateTime today = TimeZoneInfo.ConvertTimeFromUtc(nowUtc, timeZone).Date;
            if (start.Date == today)
            {
                return string.Format(culture, IMResources.LeadTime_Today, start.ToString("t", culture));
            }

            if (start.Date == today.AddDays(1))
            {
                return string.Format(culture, IMResources.LeadTime_Tomorrow, start.ToString("t", culture));
            }

            return string.Format(culture, IMResources.LeadTime_Distant, start.ToString("g", culture));
        }
    }

    /// <summary>
    /// Writes a time span of less than an hour in whole minutes, rounded up, in words.
    /// </summary>
    public class TimeSpanFormatter
    {
        public virtual string Format(CultureInfo culture, TimeSpan span)
        {
            int minutes = GetMinutes(span);
            return string.Format(culture, minutes == 1 ? IMResources.Minutes_Singular : IMResources.Minutes_Plural, minutes);
        }

        protected static int GetMinutes(TimeSpan span)
        {
            return (int)Math.Ceiling(span.TotalMinutes);
        }
    }

    /// <summary>
    /// Writes a time span compactly for SMS: the minutes followed by "min".
    /// </summary>
    public class SmsTimeSpanFormatter : TimeSpanFormatter
    {
        public override string Format(CultureInfo culture, TimeSpan span)
        {
            return GetMinutes(span).ToString(culture) + " min";
        }
    }

    /// <summary>
    /// Records the failures an operator must see in the trace log.
    /// </summary>
    public static class OperationalLogs
    {
        public static void LogScratchDirectoryCreateError(string directory, Exception exception)
        {
            Logger.WriteTraceError(exception, "Failed to create the scratch directory " + directory + ".");
        }

        public static void LogScratchDirectoryCleanupWarning(string directory, Exception exception)
        {
            Logger.WriteTraceWarning(exception, "Failed to remove the scratch directory " + directory + ".");
        }

        public static void LogSmsNotificationError(string destination, Exception exception)
        {
            Logger.WriteTraceError(exception, "Failed to send an SMS to " + destination + ".");
        }
    }
}
