using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Threading;

namespace Microsoft.OfficeCommunicationsServer.Applications.Common
{
    /// <summary>
    /// Helpers shared by the add-in and the dispatcher.
    /// </summary>
    public static class Helpers
    {
        /// <summary>
        /// Reads a setting from the program's appSettings, converted to T; the default when the
        /// setting is absent.
        /// </summary>
        public static T GetSetting<T>(string key, T defaultValue)
        {
            string value = ConfigurationManager.AppSettings[key];
            if (value == null)
            {
                return defaultValue;
            }

            return (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Casts an object that must be of type T; a wrong type throws InvalidCastException.
        /// </summary>
        public static T AssertCast<T>(this object value)
        {
            if (value != null && !(value is T))
            {
                throw new InvalidCastException(string.Format(CultureInfo.InvariantCulture,
                    "Expected {0} but got {1}.", typeof(T), value.GetType()));
            }

            return (T)value;
        }

        /// <summary>
        /// Rethrows the exceptions after which the process can't go on; any other returns, so the
        /// caller's handler may log it and carry on.
        /// </summary>
        public static void FilterIrrecoverableExceptions(Exception exception)
        {
            if (exception is OutOfMemoryException
                || exception is StackOverflowException
                || exception is AccessViolationException
                || exception is ThreadAbortException
                || exception is AppDomainUnloadedException
                || exception is InvalidProgramException)
            {
                ExceptionDispatchInfo.Capture(exception).Throw();
            }
        }

        /// <summary>
        /// Deletes a temporary file; a failure is only logged.
        /// </summary>
        public static void CleanUpTempFile(string path)
        {
            try
            {
                File.Delete(path);
            }
            catch (IOException e)
            {
                Logger.WriteTraceWarning(e, "Failed to delete temporary file " + path);
            }
            catch (UnauthorizedAccessException e)
            {
                Logger.WriteTraceWarning(e, "Failed to delete temporary file " + path);
            }
            catch (SecurityException e)
            {
                Logger.WriteTraceWarning(e, "Failed to delete temporary file " + path);
            }
        }
    }
}
