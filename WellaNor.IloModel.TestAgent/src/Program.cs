/*
 * Checks the arguments and the certificate file, then starts the work-item poller on its own
 * thread and serves requests on the given port from the main thread, which never returns.
 */
using System;
using System.Threading;

namespace WellaNor.IloModel.TestAgent
{
    class Program
    {
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope")]
        static void Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.WriteLine("Usage: agent.exe <name> <port>");
                return;
            }
            if (!System.IO.File.Exists("ilo.cer"))
            {
                Console.WriteLine("Cannot find the certificate file (ilo.cer) in the current directory.");
                return;
            }

            // The poller is keyed by the machine GUID, which the name alone determines.
            var system = new IloSystem(args[0]);
            var service = new SinkWorkItemService(system.MachineGuid);
            var thread = new Thread(service.Run);
            thread.Start();

            var server = new SslTcpServer(system, "ilo.cer");
            server.Start(int.Parse(args[1]));
        }
    }
}
