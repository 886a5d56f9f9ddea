using System;
using System.ServiceProcess;
using System.Threading;

namespace Microsoft.EnhancedReminders.Dispatcher
{
    /// <summary>
    /// This class is the main entry point for the dispatcher.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Runs the dispatcher.
        /// </summary>
        static void Main()
        {
            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[] 
            { 
                new DispatcherService() 
            };
            // Blocks while the Service Control Manager runs the service.
            ServiceBase.Run(ServicesToRun);

            // The services have stopped. Mono's queue client can keep foreground threads for its
            // pooled broker connections, which would keep the process alive after the host has
            // cleaned up; a background thread ends it shortly after Main returns.
            Thread exit = new Thread(delegate()
            {
                Thread.Sleep(TimeSpan.FromSeconds(2));
                Environment.Exit(0);
            });
            exit.IsBackground = true;
            exit.Start();
        }
    }
}
