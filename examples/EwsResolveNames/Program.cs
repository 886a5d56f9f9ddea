// Calls ResolveNames through the Exchange Web Services client against the endpoint at http://127.0.0.1:PORT/ews
// (e.g. the stand-in stubs/Ews) and prints what came back. Usage: EwsResolveNames.exe PORT
using System;
using System.ServiceModel;
using EWS;
using Microsoft.EnhancedReminders.SchedulerService;

namespace Examples.EwsResolveNames
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            int port;
            if (args.Length != 1 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: EwsResolveNames.exe PORT");
                return 2;
            }

            var client = new ExchangeServicePortTypeClient(
                new BasicHttpBinding(), new EndpointAddress("http://127.0.0.1:" + port + "/ews"));
            ResolveNamesResponseType response;
            ServerVersionInfo version = client.ResolveNames(null, null, null, null, new ResolveNamesType(), out response);
            client.Close();

            Console.WriteLine("ResolveNamesResponse: " + (response == null ? "(none)" : response.GetType().FullName));
            Console.WriteLine("ServerVersionInfo: " + (version == null ? "(none)" : version.GetType().FullName));
            return 0;
        }
    }
}
