// Stand-in for the real-time API's signaling layer (Microsoft.Rtc.Signaling): addresses, the inner endpoint, the
// signaling session that invites a user into a conference (recorded as a conference joined), its headers and
// offer-answer negotiation, and the media session of a voice call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mime;
using System.Text.RegularExpressions;

namespace Microsoft.Rtc.Signaling
{
    /// <summary>
    /// A SIP address ("sip:user@host") or a phone number ("tel:+digits").
    /// </summary>
    public class RealTimeAddress
    {
        private static readonly Regex ValidUri = new Regex(@"^(sip:[^@\s;]+@[^@\s;]+|tel:\+?[0-9]+)$", RegexOptions.IgnoreCase);

        /// <exception cref="ArgumentException">The text is not a SIP address or phone number.</exception>
        public RealTimeAddress(string uri)
        {
            if (uri == null || !ValidUri.IsMatch(uri))
            {
                throw new ArgumentException("Not a SIP or tel URI: " + uri, "uri");
            }

            Uri = uri;
        }

        public string Uri { get; private set; }
    }

    /// <summary>
    /// The signaling endpoint beneath a local endpoint.
    /// </summary>
    public class RealTimeEndpoint
    {
        internal RealTimeEndpoint(SimulatedServer server, string ownerUri)
        {
            Server = server;
            OwnerUri = ownerUri;
        }

        public string OwnerUri { get; private set; }

        internal SimulatedServer Server { get; private set; }
    }

    /// <summary>
    /// A failure reported by the server or a remote party.
    /// </summary>
    [Serializable]
    public class RealTimeException : Exception
    {
        public RealTimeException(string message) : base(message)
        {
        }
    }

    public class SignalingHeader
    {
        public SignalingHeader(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; private set; }

        public string Value { get; private set; }
    }

    /// <summary>
    /// The body a session offers to the remote party.
    /// </summary>
    public class ContentDescription
    {
        public ContentDescription(ContentType contentType, string body)
        {
            ContentType = contentType;
            Body = body;
        }

        public ContentType ContentType { get; private set; }

        public string Body { get; private set; }
    }

    /// <summary>
    /// Supplies the offer of a session.
    /// </summary>
    public interface IOfferAnswer
    {
        ContentDescription GetOffer();
    }

    /// <summary>
    /// A session with one remote party. Participating sends the remote party the offer; the
    /// stand-in's users accept an offer to join a conference, which is recorded.
    /// </summary>
    public class SignalingSession
    {
        private readonly RealTimeEndpoint _endpoint;
        private readonly RealTimeAddress _target;

        public SignalingSession(RealTimeEndpoint endpoint, RealTimeAddress target)
        {
            _endpoint = endpoint;
            _target = target;
        }

        public IOfferAnswer OfferAnswerNegotiation { get; set; }

        public IAsyncResult BeginParticipate(IEnumerable<SignalingHeader> signalingHeaders, AsyncCallback userCallback, object state)
        {
            List<SignalingHeader> headers = signalingHeaders == null ? new List<SignalingHeader>() : signalingHeaders.ToList();
            return StubAsyncResult.Run(delegate
            {
                SimulatedUser user = _endpoint.Server.Find(_target.Uri);
                if (user == null)
                {
                    throw new RealTimeException("No user answers at " + _target.Uri + ".");
                }

                ContentDescription offer = OfferAnswerNegotiation.GetOffer();
                SimulatedServer.Record("conference joined: " + user.Uri + " at " + _target.Uri + " by " + _endpoint.OwnerUri
                    + string.Concat(headers.Select(header => " [" + header.Name + ": " + header.Value + "]"))
                    + " " + offer.ContentType.MediaType + " " + offer.Body);
                return null;
            }, userCallback, state);
        }

        public void EndParticipate(IAsyncResult result)
        {
            StubAsyncResult.End(result);
        }
    }

    /// <summary>
    /// A media session of a call.
    /// </summary>
    public abstract class SessionBase
    {
        /// <summary>
        /// Disconnects the session's media from this application.
        /// </summary>
        public abstract IAsyncResult BeginDisconnect(AsyncCallback userCallback);

        public void EndDisconnect(IAsyncResult result)
        {
            StubAsyncResult.End(result);
        }
    }
}
