/*
 * Turns a message into one trace line with a UTC timestamp, a level and a context, and writes it
 * through Trace. Every public overload ends in Write. Overloads without a context use
 * Context.Global. Overloads that take an exception append its string form after a single space.
 */
using System;
using System.Diagnostics;
using System.Globalization;

namespace Microsoft.OfficeCommunicationsServer.Applications.Common
{
    /// <summary>
    /// Writes the program's trace output through System.Diagnostics.Trace; the listeners (a log
    /// file, the console) are chosen in the program's configuration file.
    /// </summary>
    public static class Logger
    {
        public static void WriteTraceInformation(string message)
        {
            WriteTraceInformation(Context.Global, message);
        }

        public static void WriteTraceInformation(Context context, string message)
        {
            Write(TraceEventType.Information, context, message);
        }

        public static void WriteTraceWarning(Exception exception, string message)
        {
            Write(TraceEventType.Warning, Context.Global, message + " " + exception);
        }

        public static void WriteTraceWarning(Context context, string format, params object[] args)
        {
            // Always formats, even when args is empty, so literal braces in format must be doubled
            // or string.Format throws a FormatException.
            Write(TraceEventType.Warning, context, string.Format(CultureInfo.InvariantCulture, format, args));
        }

        public static void WriteTraceError(string format, params object[] args)
        {
            // Skips formatting when no args are given, so a plain message containing braces is
            // written unchanged; with args, unmatched braces throw a FormatException.
            Write(TraceEventType.Error, Context.Global, args.Length == 0 ? format : string.Format(CultureInfo.InvariantCulture, format, args));
        }

        public static void WriteTraceError(Exception exception, string message)
        {
            WriteTraceError(Context.Global, exception, message);
        }

        public static void WriteTraceError(Context context, Exception exception, string message)
        {
            Write(TraceEventType.Error, context, message + " " + exception);
        }

        private static void Write(TraceEventType type, Context context, string message)
        {
            // The u specifier writes the UTC time in a sortable form ending in Z; the level
            // appears as its enum name and the context as its string form.
            Trace.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0:u} [{1}] {2}: {3}", DateTime.UtcNow, type, context, message));
            // Flushes after every line so each message reaches the listeners before the call
            // returns.
            Trace.Flush();
        }
    }
}
