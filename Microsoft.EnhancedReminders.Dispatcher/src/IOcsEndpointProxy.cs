using System;
using Microsoft.Rtc.Collaboration;

namespace Microsoft.EnhancedReminders.Dispatcher
{
    /// <summary>
    /// The dispatcher's registration with the communications server, through which it places
    /// calls and queries presence.
    /// </summary>
    public interface IOcsEndpointProxy
    {
        /// <summary>
        /// Raised when the registration state of the endpoint changes.
        /// </summary>
        event EventHandler<LocalEndpointStateChangedEventArgs> RegistrationStateChanged;

        /// <summary>
        /// Starts the platform and registers the endpoint.
        /// </summary>
        void Initialize();

        /// <summary>
        /// Unregisters the endpoint and shuts the platform down.
        /// </summary>
        void Uninitialize();

        /// <summary>
        /// Creates a conversation with a SIP address, an e-mail-style address or a phone number.
        /// </summary>
        /// <exception cref="ArgumentException">The target is not an address that can be parsed.</exception>
        Conversation CreateConversation(string target);

        IPresenceProvider CreatePresenceProvider();
    }
}
