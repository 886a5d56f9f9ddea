// Stand-in for the Exchange Web Services endpoint that ExchangeServicePortTypeClient calls: a SOAP 1.1 listener on
// 127.0.0.1 that records each SOAPAction it receives and answers the operation with its empty response element
// (<Op>Response in the messages namespace). It holds no mailbox, so the answer carries no data.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security;
using System.Text;
using System.Threading;
using System.Xml;

namespace Stubs.Ews
{
    /// <summary>
    /// Listens on http://127.0.0.1:port/ and answers the SOAP requests of the service's operations.
    /// </summary>
    public sealed class EwsEndpoint : IDisposable
    {
        /// <summary>
        /// Namespace of the service's request and response elements.
        /// </summary>
        public const string MessagesNamespace = "http://schemas.microsoft.com/exchange/services/2006/messages";

        private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";

        private readonly HttpListener _listener = new HttpListener();
        private readonly List<string> _actions = new List<string>();
        private readonly Thread _thread;

        /// <summary>
        /// Starts listening on the given port of 127.0.0.1.
        /// </summary>
        public EwsEndpoint(int port)
        {
            _listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            _listener.Start();
            _thread = new Thread(Serve) { IsBackground = true };
            _thread.Start();
        }

        /// <summary>
        /// Raised with each SOAPAction received.
        /// </summary>
        public event Action<string> ActionReceived;

        /// <summary>
        /// The SOAPActions received so far, in order.
        /// </summary>
        public string[] Actions
        {
            get { lock (_actions) { return _actions.ToArray(); } }
        }

        /// <summary>
        /// Stops listening.
        /// </summary>
        public void Dispose()
        {
            _listener.Close();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (HttpListenerException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }

                using (HttpListenerResponse response = context.Response)
                {
                    Answer(context.Request, response);
                }
            }
        }

        /// <summary>
        /// Records the request's SOAPAction and answers with the operation's response element, or with a SOAP fault
        /// when the body is not that operation's request in the messages namespace.
        /// </summary>
        private void Answer(HttpListenerRequest request, HttpListenerResponse response)
        {
            string action = (request.Headers["SOAPAction"] ?? string.Empty).Trim('"');
            lock (_actions)
            {
                _actions.Add(action);
            }
            ActionReceived?.Invoke(action);

            string operation = action.StartsWith(MessagesNamespace + "/", StringComparison.Ordinal)
                ? action.Substring(MessagesNamespace.Length + 1) : null;
            XmlElement body = ReadBody(request);
            XmlElement requestElement = body == null ? null : body.FirstChild as XmlElement;

            string reply;
            if (operation == null || requestElement == null || requestElement.NamespaceURI != MessagesNamespace
                || !requestElement.LocalName.StartsWith(operation, StringComparison.Ordinal))
            {
                response.StatusCode = 500;
                reply = "<soap:Fault><faultcode>soap:Client</faultcode><faultstring>"
                    + SecurityElement.Escape("No request of the messages namespace for action '" + action + "'")
                    + "</faultstring></soap:Fault>";
            }
            else
            {
                reply = "<m:" + operation + "Response xmlns:m=\"" + MessagesNamespace + "\" />";
            }

            byte[] bytes = Encoding.UTF8.GetBytes("<soap:Envelope xmlns:soap=\"" + SoapNamespace + "\"><soap:Body>"
                + reply + "</soap:Body></soap:Envelope>");
            response.ContentType = "text/xml; charset=utf-8";
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        private static XmlElement ReadBody(HttpListenerRequest request)
        {
            var document = new XmlDocument();
            try
            {
                using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                {
                    document.LoadXml(reader.ReadToEnd());
                }
            }
            catch (XmlException)
            {
                return null;
            }

            var names = new XmlNamespaceManager(document.NameTable);
            names.AddNamespace("soap", SoapNamespace);
            return document.SelectSingleNode("/soap:Envelope/soap:Body", names) as XmlElement;
        }
    }
}
