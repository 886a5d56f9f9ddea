/*
 * Checks that the generated EWS client, pointed over plain HTTP at a local test endpoint, sends
 * ResolveNames with its SOAP action and gets back a non-null response.
 */
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using EWS;
using Microsoft.EnhancedReminders.SchedulerService;
using Stubs.Ews;
using Xunit;

namespace Microsoft.EnhancedReminders.Tests
{
    public class ExchangeServiceClientTests
    {
        [Fact]
        public void ResolveNamesReachesTheEndpointWithItsActionAndReturnsTheResponse()
        {
            // Binding to port 0 makes the system pick a free loopback port; the listener is
            // stopped at once so that the test endpoint can take that port.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();

            using (var endpoint = new EwsEndpoint(port))
            {
                var client = new ExchangeServicePortTypeClient(
                    new BasicHttpBinding(), new EndpointAddress("http://127.0.0.1:" + port + "/ews"));
                ResolveNamesResponseType response;
                client.ResolveNames(null, null, null, null, new ResolveNamesType(), out response);
                client.Close();

                // Exactly one request is expected, and it must carry the ResolveNames action URI.
                Assert.Equal(
                    new[] { "http://schemas.microsoft.com/exchange/services/2006/messages/ResolveNames" }, endpoint.Actions);
                Assert.NotNull(response);
            }
        }
    }
}
