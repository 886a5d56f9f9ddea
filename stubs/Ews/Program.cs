// Stand-in for the Exchange Web Services endpoint, run by hand: EwsStub.exe PORT listens on http://127.0.0.1:PORT/
// and prints each SOAPAction it receives until stopped.
using System;
using System.Threading;

namespace Stubs.Ews
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            int port;
            if (args.Length != 1 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: EwsStub.exe PORT");
                return 2;
            }

            using (var endpoint = new EwsEndpoint(port))
            {
                endpoint.ActionReceived += action => Console.WriteLine("SOAPAction: " + action);
                Console.WriteLine("Listening on http://127.0.0.1:" + port + "/");
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
