// Stand-in for the real-time API's collaboration layer (Microsoft.Rtc.Collaboration): the platform, the user and
// application endpoints that register with the server, presence queries, conversations, and the instant message
// and voice calls placed to a user. Everything sent, played, placed and heard is recorded in the trace log.
using System;
using System.Collections.Generic;
using System.Threading;
using Microsoft.Rtc.Signaling;

namespace Microsoft.Rtc.Collaboration
{
    /// <summary>
    /// Connects the application to the server; startup loads the server's data file.
    /// </summary>
    public class CollaborationPlatform
    {
        public CollaborationPlatform(string applicationUserAgent)
        {
            ApplicationUserAgent = applicationUserAgent;
        }

        public string ApplicationUserAgent { get; private set; }

        internal SimulatedServer Server { get; private set; }

        public IAsyncResult BeginStartup(AsyncCallback userCallback, object state)
        {
            return StubAsyncResult.Run(delegate
            {
                // Startup here only loads the data file that plays the server. The real platform
                // starts its own SIP signaling when it starts up.
                Server = SimulatedServer.Load();
                return null;
            }, userCallback, state);
        }

        public void EndStartup(IAsyncResult result)
        {
            StubAsyncResult.End(result);
        }

        public IAsyncResult BeginShutdown(AsyncCallback userCallback, object state)
        {
            return StubAsyncResult.Run(delegate
            {
                Server = null;
                SimulatedServer.Record("platform " + ApplicationUserAgent + " shut down");
                return null;
            }, userCallback, state);
        }

        public void EndShutdown(IAsyncResult result)
        {
            StubAsyncResult.End(result);
        }
    }

    public enum LocalEndpointState
    {
        Idle,
        Establishing,
        Established,
        Terminating,
        Terminated
    }

    public class LocalEndpointStateChangedEventArgs : EventArgs
    {
        internal LocalEndpointStateChangedEventArgs(LocalEndpointState previousState, LocalEndpointState state)
        {
            PreviousState = previousState;
            State = state;
        }

        public LocalEndpointState PreviousState { get; private set; }

        public LocalEndpointState State { get; private set; }
    }

    /// <summary>
    /// The application's registration with the server under its own SIP address.
    /// </summary>
    public abstract class LocalEndpoint
    {
        private readonly CollaborationPlatform _platform;
        private readonly string _serverName;
        private readonly int _serverPort;

        protected LocalEndpoint(CollaborationPlatform platform, string ownerUri, string serverName, int serverPort)
        {
            _platform = platform;
            OwnerUri = ownerUri;
            _serverName = serverName;
            _serverPort = serverPort;
        }

        public event EventHandler<LocalEndpointStateChangedEventArgs> StateChanged;

        public string OwnerUri { get; private set; }

        public LocalEndpointState State { get; private set; }

        public RealTimeEndpoint InnerEndpoint { get; private set; }

        public IAsyncResult BeginEstablish(AsyncCallback userCallback, object state)
        {
            return StubAsyncResult.Run(delegate
            {
                if (_platform.Server == null)
                {
                    throw new InvalidOperationException("The platform is not started.");
                }

                new RealTimeAddress(OwnerUri);
                ChangeState(LocalEndpointState.Establishing);
                InnerEndpoint = new RealTimeEndpoint(_platform.Server, OwnerUri);
                // The server name and port are only written to the trace and are never contacted,
                // whereas the real endpoint's establish connects to that server.
                SimulatedServer.Record("endpoint " + OwnerUri + " registered with " + _serverName + ":" + _serverPort);
                ChangeState(LocalEndpointState.Established);
                return null;
            }, userCallback, state);
        }

        public void EndEstablish(IAsyncResult result)
        {
            StubAsyncResult.End(result);
        }

        public IAsyncResult BeginTerminate(AsyncCallback userCallback, object state)
        {
            return StubAsyncResult.Run(delegate
            {
                ChangeState(LocalEndpointState.Terminating);
                SimulatedServer.Record("endpoint " + OwnerUri + " unregistered");
                ChangeState(LocalEndpointState.Terminated);
                return null;
            }, userCallback, state);
        }

        public void EndTerminate(IAsyncResult result)
        {
            StubAsyncResult.End(result);
        }

        /// <summary>
        /// Queries the presence and contact card of a user; the result is null for a user the server does not know.
        /// </summary>
        public IAsyncResult BeginPresenceQuery(string targetUri, AsyncCallback userCallback, object state)
        {
            return StubAsyncResult.Run(delegate
            {
                SimulatedUser user = Server.Find(targetUri);
                SimulatedServer.Record("presence queried for " + targetUri + (user == null ? ": unknown user" : ": " + user.Availability + " " + user.Activity));
                return user == null ? null : new RemotePresentity(user.Uri, user.Availability, user.Activity, user.Phones);
            }, userCallback, state);
        }

        public RemotePresentity EndPresenceQuery(IAsyncResult result)
        {
            return (RemotePresentity)StubAsyncResult.End(result);
        }

        internal SimulatedServer Server
        {
            get
            {
                if (State != LocalEndpointState.Established)
                {
                    throw new InvalidOperationException("The endpoint is not established.");
                }

                return InnerEndpoint.Server;
            }
        }

        private void ChangeState(LocalEndpointState state)
        {
            LocalEndpointState previous = State;
            State = state;
            EventHandler<LocalEndpointStateChangedEventArgs> handler = StateChanged;
            if (handler != null)
            {
                handler(this, new LocalEndpointStateChangedEventArgs(previous, state));
            }
        }
    }

    public class UserEndpointSettings
    {
        public UserEndpointSettings(string ownerUri, string serverName, int serverPort)
        {
            OwnerUri = ownerUri;
            ServerName = serverName;
            ServerPort = serverPort;
        }

        public string OwnerUri { get; private set; }

        public string ServerName { get; private set; }

        public int ServerPort { get; private set; }
    }

    /// <summary>
    /// An endpoint registered as a user.
    /// </summary>
    public class UserEndpoint : LocalEndpoint
    {
        public UserEndpoint(CollaborationPlatform platform, UserEndpointSettings settings)
            : base(platform, settings.OwnerUri, settings.ServerName, settings.ServerPort)
        {
        }
    }

    public class ApplicationEndpointSettings
    {
        public ApplicationEndpointSettings(string ownerUri, string proxyHost, int proxyPort)
        {
            OwnerUri = ownerUri;
            ProxyHost = proxyHost;
            ProxyPort = proxyPort;
        }

        public string OwnerUri { get; private set; }

        public string ProxyHost { get; private set; }

        public int ProxyPort { get; private set; }
    }

    /// <summary>
    /// An endpoint registered as a trusted application.
    /// </summary>
    public class ApplicationEndpoint : LocalEndpoint
    {
        public ApplicationEndpoint(CollaborationPlatform platform, ApplicationEndpointSettings settings)
            : base(platform, settings.OwnerUri, settings.ProxyHost, settings.ProxyPort)
        {
        }
    }

    /// <summary>
    /// A phone number on a user's contact card: its type ("work", "mobile", "home", "other") and tel URI.
    /// </summary>
    public class ContactCardPhone
    {
        internal ContactCardPhone(string type, string uri)
        {
            Type = type;
            Uri = uri;
        }

        public string Type { get; private set; }

        public string Uri { get; private set; }
    }

    /// <summary>
    /// A user's presence (aggregate availability and activity token) and contact card.
    /// </summary>
    public class RemotePresentity
    {
        internal RemotePresentity(string uri, long availability, string activity, IList<ContactCardPhone> phones)
        {
            Uri = uri;
            Availability = availability;
            Activity = activity;
            Phones = phones;
        }

        public string Uri { get; private set; }

        public long Availability { get; private set; }

        public string Activity { get; private set; }

        public IList<ContactCardPhone> Phones { get; private set; }
    }

    /// <summary>
    /// A conversation with one remote party, whom its calls dial.
    /// </summary>
    public class Conversation
    {
        public Conversation(LocalEndpoint endpoint, RealTimeAddress remoteAddress)
        {
            Endpoint = endpoint;
            RemoteAddress = remoteAddress;
            Id = Guid.NewGuid().ToString("N");
        }

        public LocalEndpoint Endpoint { get; private set; }

        public RealTimeAddress RemoteAddress { get; private set; }

        public string Id { get; private set; }
    }

    public class ConversationParticipant
    {
        internal ConversationParticipant(string uri)
        {
            Uri = uri;
        }

        public string Uri { get; private set; }
    }

    public class ParticipantEndpoint
    {
        internal ParticipantEndpoint(ConversationParticipant participant)
        {
            Participant = participant;
        }

        public ConversationParticipant Participant { get; private set; }
    }

    /// <summary>
    /// A call to the conversation's remote party; it is answered when the server knows the address.
    /// </summary>
    public abstract class Call
    {
        protected Call(Conversation conversation)
        {
            Conversation = conversation;
        }

        public Conversation Conversation { get; private set; }

        /// <summary>
        /// The remote party, once the call is established.
        /// </summary>
        public ParticipantEndpoint RemoteEndpoint { get; private set; }

        internal SimulatedUser RemoteUser { get; private set; }

        public IAsyncResult BeginEstablish(AsyncCallback userCallback, object state)
        {
            return StubAsyncResult.Run(delegate
            {
                string target = Conversation.RemoteAddress.Uri;
                SimulatedUser user = Conversation.Endpoint.Server.Find(target);
                SimulatedServer.Record("call placed: " + GetType().Name + " from " + Conversation.Endpoint.OwnerUri + " to " + target + (user == null ? ", not answered" : ", answered"));
                // In this stub, whether a call is answered depends only on the address being
                // listed in the data file. A real call rings the remote party, who may decline or
                // not answer.
                if (user == null)
                {
                    throw new RealTimeException("No user answers at " + target + ".");
                }

                RemoteUser = user;
                RemoteEndpoint = new ParticipantEndpoint(new ConversationParticipant(target));
                return null;
            }, userCallback, state);
        }

        public void EndEstablish(IAsyncResult result)
        {
            StubAsyncResult.End(result);
        }

        public IAsyncResult BeginTerminate(AsyncCallback userCallback, object state)
        {
            return StubAsyncResult.Run(delegate
            {
                SimulatedServer.Record("call ended: " + GetType().Name + " to " + Conversation.RemoteAddress.Uri);
                RemoteEndpoint = null;
                return null;
            }, userCallback, state);
        }

        public void EndTerminate(IAsyncResult result)
        {
            StubAsyncResult.End(result);
        }

        internal string Target
        {
            get
            {
                if (RemoteEndpoint == null)
                {
                    throw new InvalidOperationException("The call is not established.");
                }

                return RemoteEndpoint.Participant.Uri;
            }
        }
    }

    public class InstantMessageReceivedEventArgs : EventArgs
    {
        internal InstantMessageReceivedEventArgs(string textBody)
        {
            TextBody = textBody;
        }

        public string TextBody { get; private set; }
    }

    /// <summary>
    /// The messages of an instant message call. The remote user types a reply (the next from the
    /// data file) after a message sent while the application listens for replies.
    /// </summary>
    public class InstantMessagingFlow
    {
        private readonly InstantMessagingCall _call;

        internal InstantMessagingFlow(InstantMessagingCall call)
        {
            _call = call;
        }

        public event EventHandler<InstantMessageReceivedEventArgs> MessageReceived;

        public IAsyncResult BeginSendMessage(string textBody, AsyncCallback userCallback, object state)
        {
            return StubAsyncResult.Run(delegate
            {
                string target = _call.Target;
                SimulatedServer.Record("message sent to " + target + ": " + textBody);
                // A reply is drawn from the data file only if a MessageReceived handler is
                // attached at the moment of sending, and at most one per message sent. With the
                // real platform, messages arrive whenever the remote party types them, whatever is
                // sent.
                if (MessageReceived != null)
                {
                    string reply = _call.RemoteUser.TakeReply();
                    if (reply != null)
                    {
                        ThreadPool.QueueUserWorkItem(delegate
                        {
                            SimulatedServer.Record("message received from " + target + ": " + reply);
                            EventHandler<InstantMessageReceivedEventArgs> handler = MessageReceived;
                            if (handler != null)
                            {
                                handler(this, new InstantMessageReceivedEventArgs(reply));
                            }
                        });
                    }
                }

                return null;
            }, userCallback, state);
        }

        public void EndSendMessage(IAsyncResult result)
        {
            StubAsyncResult.End(result);
        }
    }

    public class InstantMessagingCall : Call
    {
        public InstantMessagingCall(Conversation conversation) : base(conversation)
        {
            Flow = new InstantMessagingFlow(this);
        }

        public InstantMessagingFlow Flow { get; private set; }
    }

    /// <summary>
    /// A phone call: prompts are spoken to the user, and the user's spoken or keyed reply (the next
    /// from the data file) is recognized.
    /// </summary>
    public class VoiceCall : Call
    {
        public VoiceCall(Conversation conversation) : base(conversation)
        {
        }

        public IAsyncResult BeginSpeak(string text, AsyncCallback userCallback, object state)
        {
            return StubAsyncResult.Run(delegate
            {
                SimulatedServer.Record("prompt played to " + Target + ": " + text);
                return null;
            }, userCallback, state);
        }

        public void EndSpeak(IAsyncResult result)
        {
            StubAsyncResult.End(result);
        }

        public IAsyncResult BeginRecognize(AsyncCallback userCallback, object state)
        {
            return StubAsyncResult.Run(delegate
            {
                string reply = RemoteUser.TakeReply();
                SimulatedServer.Record("reply recognized from " + Target + ": " + (reply ?? "(silence)"));
                return reply;
            }, userCallback, state);
        }

        /// <summary>
        /// Gets the reply recognized; null when the user said nothing.
        /// </summary>
        public string EndRecognize(IAsyncResult result)
        {
            return (string)StubAsyncResult.End(result);
        }

        /// <summary>
        /// Gets the call's audio session.
        /// </summary>
        public SessionBase GetAudioMuxer()
        {
            return new AudioMuxer(this);
        }

        private sealed class AudioMuxer : SessionBase
        {
            private readonly VoiceCall _call;

            internal AudioMuxer(VoiceCall call)
            {
                _call = call;
            }

            public override IAsyncResult BeginDisconnect(AsyncCallback userCallback)
            {
                return StubAsyncResult.Run(delegate
                {
                    SimulatedServer.Record("audio released: call to " + _call.Conversation.RemoteAddress.Uri);
                    return null;
                }, userCallback, null);
            }
        }
    }
}
