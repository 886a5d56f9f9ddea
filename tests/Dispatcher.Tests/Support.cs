/*
 * Provides the shared fixture for the dispatcher tests: a stub user file for the communications
 * server, a loopback SMTP server that keeps what it receives, and a trace listener that keeps
 * every line. xUnit builds a new test-class instance per test, so each test gets a fresh recorder
 * and listener, and Dispose tears them down together with the factory. The user file, the SMTP
 * port and the global trace listener collection are shared by every test, so the assembly turns
 * off parallel test runs. Deliver is the path most tests take: it resolves a SIP address, obtains
 * its contact card, builds a sender and waits for exactly one result.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Microsoft.EnhancedReminders.Dispatcher;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Microsoft.EnhancedReminders.Dispatcher.Tests
{
    /// <summary>
    /// Each test writes the communications server's users (stubs/Ucma data file), listens for SMTP
    /// on the configured port, records the trace, and runs an initialized DispatcherClassFactory.
    /// </summary>
    public abstract class DispatcherTest : IDisposable
    {
        protected const string Alice = "sip:alice@example.org";
        /// <summary>
        /// Registers with the global trace listeners on construction and is removed again in
        /// Dispose.
        /// </summary>
        protected readonly TraceRecorder Trace = new TraceRecorder();
        /// <summary>
        /// Listening starts as soon as the test instance is built, before any delivery runs.
        /// </summary>
        protected readonly SmtpListener Smtp = new SmtpListener(2526);
        /// <summary>
        /// Stays null for tests that never call StartServer, which Dispose allows for.
        /// </summary>
        protected DispatcherClassFactory Factory;

        protected static void WriteUsers(string usersXml)
        {
            // The users are wrapped in a single server element, and each call overwrites the whole
            // file.
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "rtc-test-users.xml"), "<server>" + usersXml + "</server>");
        }

        protected void StartServer(string usersXml)
        {
            // The file is written before Initialize, so the factory starts against this test's
            // users.
            WriteUsers(usersXml);
            Factory = new DispatcherClassFactory();
            Factory.Initialize();
        }

        /// <summary>
        /// The factory is uninitialized before it is disposed. Stopping the SMTP listener and
        /// removing the trace listener keeps them from serving or recording during the next test.
        /// </summary>
        public virtual void Dispose()
        {
            if (Factory != null)
            {
                Factory.Uninitialize();
                Factory.Dispose();
            }

            Smtp.Dispose();
            Trace.Dispose();
        }

        /// <summary>
        /// Asks a new presence provider about one SIP address and blocks up to 10 seconds for its
        /// event, failing the test on timeout.
        /// </summary>
        protected PresenceObtainedEventArgs ObtainContactCard(string sipAddress)
        {
            PresenceObtainedEventArgs card = null;
            ManualResetEvent obtained = new ManualResetEvent(false);
            IPresenceProvider provider = Factory.CreatePresenceProvider();
            // The handler is attached before the request, so an event raised before
            // ObtainPresenceAsync returns is not missed.
            provider.PresenceObtained += (sender, e) => { card = e; obtained.Set(); };
            provider.ObtainPresenceAsync(sipAddress);
            Assert.True(obtained.WaitOne(TimeSpan.FromSeconds(10)));
            return card;
        }

        /// <summary>
        /// Creates the notification's sender as the service does and waits for its one result.
        /// </summary>
        protected NotificationResult Deliver(NotificationItem notification)
        {
            // Follows the service's order: the SIP address from the notification, then its contact
            // card, then the sender.
            IMessageSender sender = Factory.CreateMessageSender(notification, ObtainContactCard(Factory.ObtainSipAddress(notification)));
            Assert.NotNull(sender);
            List<NotificationResult> results = new List<NotificationResult>();
            ManualResetEvent completed = new ManualResetEvent(false);
            // The handler is attached before DeliverMessageAsync for the same reason as in
            // ObtainContactCard.
            sender.DeliverMessageCompleted += (s, e) => { results.Add(e.Result); completed.Set(); };
            sender.DeliverMessageAsync();
            Assert.True(completed.WaitOne(TimeSpan.FromSeconds(30)), "delivery did not complete");
            // The short pause lets a second completion event arrive before the check that there
            // was only one.
            Thread.Sleep(200);
            Assert.Single(results);
            return results[0];
        }

        protected static NotificationRuleItem Rule(params NotificationChannel[] channels)
        {
            // Every rule built here is a calendar rule with an expiry of DateTime.MaxValue. Tests
            // set another mailbox type where they need one.
            return new NotificationRuleItem(MailboxType.Calendar, "rule", DateTime.MaxValue, channels);
        }

        protected static NotificationChannel Communicator()
        {
            // Communicator and mobile channels use the known channel ids with no value.
            return new NotificationChannel(NotificationChannel.CommunicatorId, "Communicator", null);
        }

        protected static NotificationChannel Mobile()
        {
            return new NotificationChannel(NotificationChannel.MobilePhoneId, "Mobile", null);
        }

        protected static NotificationChannel Sms(string address)
        {
            return new NotificationCustomChannel(NotificationChannelType.Sms, "Text", address);
        }

        /// <summary>
        /// Builds one user element: the SIP URI, a fixed availability, one mobile phone, and one
        /// reply element per scripted reply in the given order.
        /// </summary>
        protected static string User(string sip, string phone, params string[] replies)
        {
            return "<user uri='" + sip + "' availability='3500'><phone type='mobile' uri='" + phone + "'/>"
                + string.Concat(replies.Select(reply => "<reply>" + reply + "</reply>")) + "</user>";
        }
    }

    /// <summary>
    /// Keeps the trace lines written while it is listening.
    /// </summary>
    public sealed class TraceRecorder : TraceListener
    {
        /// <summary>
        /// Trace-writing threads and the test thread both touch this list, so every access takes a
        /// lock on it.
        /// </summary>
        private readonly List<string> _lines = new List<string>();

        public TraceRecorder()
        {
            System.Diagnostics.Trace.Listeners.Add(this);
        }

        public List<string> Lines
        {
            // Returns a copy, so callers can enumerate while trace writes keep arriving.
            get { lock (_lines) { return _lines.ToList(); } }
        }

        public List<string> Matching(string fragment)
        {
            return Lines.Where(line => line.Contains(fragment)).ToList();
        }

        public void WaitFor(string fragment)
        {
            // Polls every 100 ms for up to 300 rounds, about 30 seconds, then asserts so that the
            // failure names the missing fragment.
            for (int i = 0; i < 300 && Matching(fragment).Count == 0; i++)
            {
                Thread.Sleep(100);
            }

            Assert.True(Matching(fragment).Count > 0, "no trace line with: " + fragment);
        }

        public override void Write(string message)
        {
            // Each partial write becomes a line of its own; tests only match fragments within one
            // entry.
            WriteLine(message);
        }

        public override void WriteLine(string message)
        {
            lock (_lines)
            {
                _lines.Add(message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Removing the recorder from the global collection stops recording, so a disposed
            // recorder gathers nothing from later tests.
            System.Diagnostics.Trace.Listeners.Remove(this);
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// A small SMTP server on 127.0.0.1 that accepts every message and keeps its recipient and text body.
    /// </summary>
    public sealed class SmtpListener : IDisposable
    {
        private readonly TcpListener _listener;
        private readonly List<KeyValuePair<string, string>> _messages = new List<KeyValuePair<string, string>>();

        public SmtpListener(int port)
        {
            // The listener is bound to loopback only.
            _listener = new TcpListener(IPAddress.Loopback, port);
            _listener.Start();
            // Runs on a background thread, so a blocked accept does not keep the process alive at
            // exit.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Recipient and body of each message received.
        /// </summary>
        public List<KeyValuePair<string, string>> Messages
        {
            // Returns a copy taken under the lock, as with the trace lines.
            get { lock (_messages) { return _messages.ToList(); } }
        }

        public void Dispose()
        {
            // Stopping the listener makes the blocked accept throw, which ends Serve.
            _listener.Stop();
        }

        /// <summary>
        /// Handles one client at a time, each to the end of its session, until the listener is
        /// stopped.
        /// </summary>
        private void Serve()
        {
            try
            {
                while (true)
                {
                    using (TcpClient client = _listener.AcceptTcpClient())
                    {
                        Converse(client.GetStream());
                    }
                }
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }

        /// <summary>
        /// Speaks enough SMTP for a client sending mail: a 220 greeting, 354 after DATA, 221 on
        /// QUIT, and 250 to everything else, including the end of each message.
        /// </summary>
        private void Converse(NetworkStream stream)
        {
            StreamReader reader = new StreamReader(stream, Encoding.ASCII);
            StreamWriter writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
            writer.WriteLine("220 127.0.0.1 test SMTP");
            string recipient = null;
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                // Commands are matched upper-cased, while the original line is kept so the
                // recipient keeps its case.
                string command = line.ToUpperInvariant();
                if (command.StartsWith("RCPT TO:"))
                {
                    recipient = line.Substring(8).Trim('<', '>', ' ');
                }
                else if (command == "DATA")
                {
                    writer.WriteLine("354 end with .");
                    StringBuilder data = new StringBuilder();
                    // Message lines are read until the lone dot and rejoined with \n, so the
                    // headers end at the first "\n\n".
                    while ((line = reader.ReadLine()) != ".")
                    {
                        data.Append(line).Append('\n');
                    }

                    string text = data.ToString();
                    // The body is everything after the first blank line, with trailing newlines
                    // dropped.
                    string body = text.Substring(text.IndexOf("\n\n", StringComparison.Ordinal) + 2).TrimEnd('\n');
                    if (text.Contains("Content-Transfer-Encoding: base64"))
                    {
                        // Base64 bodies are joined across lines and decoded as UTF-8.
                        body = Encoding.UTF8.GetString(Convert.FromBase64String(body.Replace("\n", "")));
                    }
                    else if (text.Contains("Content-Transfer-Encoding: quoted-printable"))
                    {
                        // Only soft line breaks and encoded equals signs are undone.
                        body = body.Replace("=\n", "").Replace("=3D", "=");
                    }

                    lock (_messages)
                    {
                        // Messages are stored in the order they finish, and that is the order the
                        // Smtp.Messages indexes follow.
                        _messages.Add(new KeyValuePair<string, string>(recipient, body));
                    }
                }
                else if (command == "QUIT")
                {
                    writer.WriteLine("221 bye");
                    return;
                }

                writer.WriteLine("250 ok");
            }
        }
    }
}
