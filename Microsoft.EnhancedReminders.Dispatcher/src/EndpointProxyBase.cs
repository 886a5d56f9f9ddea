using System;
using System.Linq;
using Microsoft.Rtc.Collaboration;
using Microsoft.Rtc.Signaling;
using Microsoft.OfficeCommunicationsServer.Applications.Common;

namespace Microsoft.EnhancedReminders.Dispatcher
{
    /// <summary>
    /// What the client-mode and application-mode proxies share: the platform, one endpoint
    /// registered under the setting "EndpointUri" with the server named by "OcsServer" and
    /// "OcsServerPort", and the conversations and presence queries made through it.
    /// </summary>
    public abstract class EndpointProxyBase : IOcsEndpointProxy
    {
        protected CollaborationPlatform _platform;
        protected LocalEndpoint _endpoint;

        public event EventHandler<LocalEndpointStateChangedEventArgs> RegistrationStateChanged;

        /// <summary>
        /// Creates the endpoint of this mode on the started platform.
        /// </summary>
        protected abstract LocalEndpoint CreateEndpoint(CollaborationPlatform platform, string ownerUri, string server, int port);

        public void Initialize()
        {
            _platform = new CollaborationPlatform("EnhancedRemindersDispatcher");
            _platform.EndStartup(_platform.BeginStartup(null, null));

            _endpoint = CreateEndpoint(
                _platform,
                Helpers.GetSetting<string>("EndpointUri", null),
                Helpers.GetSetting("OcsServer", "127.0.0.1"),
                Helpers.GetSetting("OcsServerPort", 5061));
            _endpoint.StateChanged += EndpointStateChanged;
            _endpoint.EndEstablish(_endpoint.BeginEstablish(null, null));
        }

        public void Uninitialize()
        {
            if (_endpoint != null)
            {
                _endpoint.EndTerminate(_endpoint.BeginTerminate(null, null));
                _endpoint.StateChanged -= EndpointStateChanged;
                _endpoint = null;
            }

            if (_platform != null)
            {
                _platform.EndShutdown(_platform.BeginShutdown(null, null));
                _platform = null;
            }
        }

        /// <summary>
        /// A target with a scheme is taken as it is; one with an '@' is a SIP address without its
        /// prefix; anything else is a phone number, whose spaces, dashes, dots and brackets are dropped.
        /// </summary>
        public Conversation CreateConversation(string target)
        {
            if (string.IsNullOrEmpty(target))
            {
                throw new ArgumentException("No address to contact.", "target");
            }

            string uri;
            if (target.StartsWith(Constants.SipPrefix, StringComparison.OrdinalIgnoreCase) || target.StartsWith("tel:", StringComparison.OrdinalIgnoreCase))
            {
                uri = target;
            }
            else if (target.Contains("@"))
            {
                uri = Constants.SipPrefix + target;
            }
            else
            {
                uri = "tel:" + new string(target.Where(c => " -.()".IndexOf(c) < 0).ToArray());
            }

            return new Conversation(_endpoint, new RealTimeAddress(uri));
        }

        public IPresenceProvider CreatePresenceProvider()
        {
            return new PresenceProvider(_endpoint);
        }

        private void EndpointStateChanged(object sender, LocalEndpointStateChangedEventArgs e)
        {
            EventHandler<LocalEndpointStateChangedEventArgs> handler = RegistrationStateChanged;
            if (handler != null)
            {
                handler(sender, e);
            }
        }
    }

    /// <summary>
    /// Registers the dispatcher as a user (setting "RunInClientMode" true).
    /// </summary>
    public class OcsEndpointProxy : EndpointProxyBase, IDisposable
    {
        protected override LocalEndpoint CreateEndpoint(CollaborationPlatform platform, string ownerUri, string server, int port)
        {
            return new UserEndpoint(platform, new UserEndpointSettings(ownerUri, server, port));
        }

        /// <summary>
        /// Unregisters and shuts down whatever is still running.
        /// </summary>
        public void Dispose()
        {
            Uninitialize();
        }
    }

    /// <summary>
    /// Registers the dispatcher as a trusted application (the default).
    /// </summary>
    public class ApplicationEndpointProxy : EndpointProxyBase
    {
        protected override LocalEndpoint CreateEndpoint(CollaborationPlatform platform, string ownerUri, string server, int port)
        {
            return new ApplicationEndpoint(platform, new ApplicationEndpointSettings(ownerUri, server, port));
        }
    }
}
