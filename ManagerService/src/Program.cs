namespace WellaNor.VMPS.ManagerService
{
    using System;
    using System.ServiceProcess;

    /// <summary>
    /// Starts the manager: as the Windows service when started without arguments, in this window with "-console"
    /// (until Enter is pressed).
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                ServiceBase.Run(new ManagerService());
                return 0;
            }

            if (args.Length != 1 || !args[0].Equals("-console", StringComparison.OrdinalIgnoreCase))
            {
                Console.WriteLine("usage: ManagerService.exe [-console]");
                return 1;
            }

            var service = new ManagerService();
            service.Start();
            Console.WriteLine("{0} started; press Enter to stop.", ManagerService.Name);
            Console.ReadLine();
            service.Stop();
            Console.WriteLine("{0} stopped.", ManagerService.Name);
            return 0;
        }
    }
}
