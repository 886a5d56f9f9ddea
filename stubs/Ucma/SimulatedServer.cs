// Stand-in for the communications server behind the real-time API: it knows the users listed in the data file
// named by the setting "RtcServerDataFile" (their SIP address, presence, contact-card phone numbers and the replies
// they will give, in order), and records in the trace log every call placed, message sent, prompt played, reply
// taken and conference joined. Data file format:
//   <server>
//     <user uri="sip:alice@example.org" availability="6500" activity="in-a-meeting">
//       <phone type="work" uri="tel:+14255550100" />
//       <reply>1</reply>
//     </user>
//   </server>
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using Microsoft.Rtc.Collaboration;

namespace Microsoft.Rtc.Signaling
{
    internal sealed class SimulatedServer
    {
        private readonly List<SimulatedUser> _users;

        private SimulatedServer(List<SimulatedUser> users)
        {
            _users = users;
        }

        /// <summary>
        /// Loads the users from the data file named by the setting "RtcServerDataFile" (relative
        /// paths are taken from the program's folder).
        /// </summary>
        internal static SimulatedServer Load()
        {
            string path = ConfigurationManager.AppSettings["RtcServerDataFile"];
            if (string.IsNullOrEmpty(path))
            {
                throw new InvalidOperationException("The setting RtcServerDataFile names no data file.");
            }

            path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);
            List<SimulatedUser> users = XDocument.Load(path).Root.Elements("user").Select(element => new SimulatedUser(element)).ToList();
            Record("server loaded " + users.Count + " user(s) from " + path);
            return new SimulatedServer(users);
        }

        /// <summary>
        /// Finds the user with the given SIP address or phone number; null when none.
        /// </summary>
        internal SimulatedUser Find(string uri)
        {
            return _users.FirstOrDefault(user => user.Answers(uri));
        }

        internal static void Record(string text)
        {
            Trace.WriteLine("[rtc] " + text);
            Trace.Flush();
        }
    }

    internal sealed class SimulatedUser
    {
        private readonly Queue<string> _replies;

        internal SimulatedUser(XElement element)
        {
            Uri = (string)element.Attribute("uri");
            Availability = (long?)element.Attribute("availability") ?? 0;
            Activity = (string)element.Attribute("activity");
            Phones = element.Elements("phone").Select(phone => new ContactCardPhone((string)phone.Attribute("type"), (string)phone.Attribute("uri"))).ToList();
            _replies = new Queue<string>(element.Elements("reply").Select(reply => reply.Value));
        }

        internal string Uri { get; private set; }

        internal long Availability { get; private set; }

        internal string Activity { get; private set; }

        internal List<ContactCardPhone> Phones { get; private set; }

        internal bool Answers(string uri)
        {
            return string.Equals(uri, Uri, StringComparison.OrdinalIgnoreCase)
                || Phones.Any(phone => Digits(phone.Uri) != "" && Digits(phone.Uri) == Digits(uri));
        }

        /// <summary>
        /// Takes the user's next reply; null when the user has none left.
        /// </summary>
        internal string TakeReply()
        {
            lock (_replies)
            {
                return _replies.Count == 0 ? null : _replies.Dequeue();
            }
        }

        private static string Digits(string uri)
        {
            if (uri == null || !uri.StartsWith("tel:", StringComparison.OrdinalIgnoreCase))
            {
                return "";
            }

            return new string(uri.Where(char.IsDigit).ToArray());
        }
    }

    /// <summary>
    /// An asynchronous operation run on the thread pool; End waits for it and rethrows its failure.
    /// </summary>
    internal sealed class StubAsyncResult : IAsyncResult
    {
        private readonly ManualResetEvent _done = new ManualResetEvent(false);
        private object _result;
        private Exception _failure;

        private StubAsyncResult(object state)
        {
            AsyncState = state;
        }

        public object AsyncState { get; private set; }

        public WaitHandle AsyncWaitHandle
        {
            get { return _done; }
        }

        public bool CompletedSynchronously
        {
            get { return false; }
        }

        public bool IsCompleted { get; private set; }

        internal static IAsyncResult Run(Func<object> work, AsyncCallback callback, object state)
        {
            StubAsyncResult result = new StubAsyncResult(state);
            ThreadPool.QueueUserWorkItem(delegate
            {
                try
                {
                    result._result = work();
                }
                catch (Exception e)
                {
                    result._failure = e;
                }

                result.IsCompleted = true;
                result._done.Set();
                if (callback != null)
                {
                    callback(result);
                }
            });
            return result;
        }

        internal static object End(IAsyncResult asyncResult)
        {
            StubAsyncResult result = (StubAsyncResult)asyncResult;
            result._done.WaitOne();
            if (result._failure != null)
            {
                throw result._failure;
            }

            return result._result;
        }
    }
}
