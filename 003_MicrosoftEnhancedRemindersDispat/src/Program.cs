using System.ServiceProcess;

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
        }
    }
}
