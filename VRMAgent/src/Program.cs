/*
 * Entry point of the agent executable. It sets up logging and an unhandled-exception hook, turns
 * the command line into a single action, and then either hands control to the Windows service host
 * or acts in a console. When started non-interactively without --no-service, it runs either the
 * guest-agent service or the ordinary agent service and skips all console handling. Otherwise it
 * installs or uninstalls a named service, runs the agent or guest agent in the foreground, or
 * prints help. Install and uninstall share GetServiceName to derive their names, and both log
 * failures rather than throwing.
 */
using System;
using System.Linq;
using System.ServiceProcess;
using System.Threading;
using WellaNor.Vrm.Agent.Common.Configuration;
using WellaNor.Repository.Tracking;
using System.Diagnostics;
using System.Globalization;

namespace WellaNor.Vrm.Agent.Core
{
    static class Program
    {
        /// <summary>
        /// Result of GetAction; Main compares it with plain equality, one branch per value. Help is
        /// also the result when no known switch is present.
        /// </summary>
        private enum CommandLineAction
        {
            Run = 0,
            Install = 1,
            Uninstall = 2,
            BadArguments = 3,
            Help = 4,
            GuestAgent = 5
        }

        /// <summary>
        /// Indicates if the current process is running as x64 or not
        /// </summary>
        public static bool IsRunningAsX64
        {
            // A pointer is 8 bytes only in a 64-bit process, so this reports the bitness of the
            // running process rather than that of the operating system.
            get { return IntPtr.Size == 8; }
        }

        private static void LogProcessInfo()
        {
            Logs.WriteInfo(string.Format(CultureInfo.InvariantCulture, "Process running in {0} mode", IsRunningAsX64 ? "x64" : "x86"));
        }

        /// <summary>
        /// Returns the process exit code. It is 1 for bad arguments, for a console agent that
        /// throws, or for anything reaching the outer catch. It is 0 otherwise, including in
        /// service mode even when the service host throws.
        /// </summary>
        static int Main(string[] args)
        {
            try
            {
                Logs.Initialize(8);
                Logs.SetWriteToRepository(true);
                LogProcessInfo();
                // Hooked after logging is initialized, so exceptions escaping other threads can
                // still be written to the log through HandleUnhandledException.
                AppDomain.CurrentDomain.UnhandledException += UnhandledExceptionHandler;

                Arguments arguments = new Arguments(args);

                // Computed before the service check, so the key prompt GetAction shows for the
                // debug switch also happens when started by the service host.
                CommandLineAction action = GetAction(arguments);
                // Matched case-insensitively against the raw args rather than through Arguments,
                // so only the exact text --no-service counts. It forces the console branches even
                // in a non-interactive session.
                bool noService = args.Any(x => string.Compare(x, "--no-service", true) == 0);

                if (!noService && !Environment.UserInteractive)
                {
                    try
                    {
                        // The guest service is chosen either by a guestagent switch on the service
                        // command line or by the IsGuestAgent setting. The guest service receives
                        // UninstallService as a callback.
                        bool isGuestAgent = action == CommandLineAction.GuestAgent || CommonSettings.Core.IsGuestAgent;
                        ServiceBase[] servicesToRun = { isGuestAgent ? (ServiceBase) new VRMGuestAgentService(UninstallService) : new VRMAgentService() };
                        // ServiceBase.Run blocks until the service stops, so the return after it
                        // marks the end of service mode.
                        ServiceBase.Run(servicesToRun);
                        return 0;
                    }
                    catch (Exception e)
                    {
                        Logs.WriteException("Exception Caught: ", e);
                    }

                    return 0;
                }

                if (action == CommandLineAction.BadArguments)
                {
                    Console.WriteLine("Error in command line arguments.");
                    // Waits for a key so the error message stays visible before the process exits
                    // with code 1.
                    Console.ReadKey();

                    return 1;
                }
                if (action == CommandLineAction.Install)
                {
                    // Whatever Arguments returns for the switch is passed on as the service name;
                    // null or empty falls back to the configured agent name inside GetServiceName.
                    string serviceName = arguments["install"];
                    InstallService(serviceName);

                    return 0;
                }
                if (action == CommandLineAction.Uninstall)
                {
                    string serviceName = arguments["uninstall"];
                    UninstallService(serviceName);

                    return 0;
                }
                if (action == CommandLineAction.Run)
                {
                    Console.WriteLine("Starting VRM Agent. Close window terminate...");
                    try
                    {
                        VRMCoreAgent VRMAgent = new VRMCoreAgent();
                        VRMAgent.Start();
                        // Parks the main thread indefinitely so the process stays alive while the
                        // agent runs; the console text tells the user to close the window to end
                        // it.
                        Thread.Sleep(Timeout.Infinite);
                        Logs.WriteInfo("Exiting console...", "General", 0, 0, TraceEventType.Information);
                        VRMAgent.Stop(true, TimeSpan.FromSeconds(30));
                    }
                    catch (Exception e)
                    {
                        Console.Write("Agent exception: " + e);
                        if (e.InnerException != null)
                        {
                            // The console gets the full exception text, while the log gets the
                            // inner exception first and then the outer one.
                            Logs.WriteError("Inner Exception:\r\n", e.InnerException, "\r\nOuter Exception:\r\n", e);
                        }
                        else
                        {
                            Logs.WriteError(e);
                        }

                        return 1;
                    }
                    
                    return 0;
                }

                if (action == CommandLineAction.GuestAgent)
                {
                    Console.WriteLine("Starting VRM Guest Agent. Close window terminate...");
                    try
                    {
                        VRMGuestAgent guestAgent = new VRMGuestAgent();
                        guestAgent.Start();
                        Thread.Sleep(Timeout.Infinite);
                        Logs.WriteInfo("Exiting console...", "General", 0, 0, TraceEventType.Information);
                        guestAgent.Stop(true, TimeSpan.FromSeconds(30));
                    }
                    catch (Exception e)
                    {
                        Console.Write("Guest Agent exception: " + e);
                        if (e.InnerException != null)
                        {
                            // Unlike the Run branch, only the inner exception's message is logged
                            // here, without the outer exception.
                            Logs.WriteError(e.InnerException.Message);
                        }
                        else
                        {
                            Logs.WriteException(e);
                        }

                        return 1;
                    }
                    return 0;
                }

                // Help is also GetAction's default, so running with no recognized switch prints
                // this list and returns 0.
                if (action == CommandLineAction.Help)
                {
                    Console.WriteLine();
                    Console.WriteLine("VRM Agent Help");
                    Console.WriteLine("-Console\t\t : Run the Serice in a Command Line Console Window");
                    Console.WriteLine("-Install[:AgentName]\t :Install as a windows service");
                    Console.WriteLine("-Uninstall[:AgentName]\t :Uninstall the windows service");
                    Console.WriteLine("-GuestAgent\t -Url:http://UrlOfVRM : Starts the GuestAgent");
                    Console.WriteLine("-GuestAgent\t /finalize : Sends a finalize response to VRM");
                    Console.WriteLine("-GuestAgent\t /WorkitemLimit:1 : Process 1 workitem only and exit");
                    Console.WriteLine("-GuestAgent\t /Success:false|true : Provide build status:- success/false");
                    Console.WriteLine("-GuestAgent\t /Message:TestMessage : Provide information message back to VRM");
                }

                return 0;
            }

            catch (Exception e)
            {
                HandleUnhandledException(e);
                return 1;
            }
        }

        /// <summary>
        /// Turns a raw name into the service name and display name. Null or empty input falls back
        /// to the configured agent name, and the display name is built before serviceName is
        /// prefixed. For Build01, the display name is VRM Agent - Build01 and the service name
        /// becomes VRMAgent_Build01, which is what install and uninstall operate on.
        /// </summary>
        private static void GetServiceName(ref string serviceName, out string serviceDisplayName)
        {
            if(string.IsNullOrEmpty(serviceName))
            {
                serviceName = CommonSettings.Core.AgentName;
            }

            serviceDisplayName = string.Format("VRM Agent - {0}", serviceName);
            serviceName = string.Format("VRMAgent_{0}", serviceName);
        }

        public static void InstallService(string serviceName)
        {
            string serviceDisplayName;
            GetServiceName(ref serviceName, out serviceDisplayName);

            //Don't install service if one already exists
            var oldService = ServiceController.GetServices().Where(
                service => service.ServiceName.Equals(serviceName, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault();

            // Existence is tested by a case-insensitive match on the prefixed service name. If a
            // match is found, install is skipped with an info log, not an error.
            if (oldService != null)
            {
                Logs.WriteInfo(string.Format("Service [{0}] already exist, not installing", serviceName));
                return;
            }
            try
            {
                string path = System.Reflection.Assembly.GetEntryAssembly().CodeBase.Replace("file:///", string.Empty);
                Logs.WriteInfo(string.Format("Installing service {0}", serviceName));
                Logs.WriteInfo(string.Format("Service path {0}", path));

                CustomServiceInstaller serviceInstaller = new CustomServiceInstaller();
                // A false result and an exception both end in a log entry only. Callers, including
                // Main, which then returns 0, are not told of the failure.
                if (serviceInstaller.InstallService(path, serviceName, serviceDisplayName))
                {
                    Logs.WriteInfo(string.Format("Successfully installed {0} service", serviceName));
                }
                else
                {
                    Logs.WriteError(string.Format("Failed to install {0} service", serviceName));
                }
            }
            catch (Exception x)
            {
                Logs.WriteException(string.Format("Exception trying to install {0} service", serviceName), x);
            }
        }

        public static void UninstallService(string serviceName)
        {
            string serviceDisplayName;
            GetServiceName(ref serviceName, out serviceDisplayName);
            
            //Don't uninstall service if none exists
            var oldService = ServiceController.GetServices().Where(
                service => service.ServiceName.Equals(serviceName, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault();

            // With no matching service, uninstall only logs and returns, so a repeated call does
            // nothing beyond that log entry.
            if (oldService == null)
            {
                Logs.WriteInfo(string.Format("Service [{0}] does not exist, not uninstalling", serviceName));
                return;
            }
            try
            {
                Logs.WriteInfo(string.Format("Uninstalling service {0}", serviceName));
                CustomServiceInstaller serviceInstaller = new CustomServiceInstaller();
                if (serviceInstaller.UnInstallService(serviceName))
                {
                    Logs.WriteInfo(string.Format("Successfully uninstalled {0} service", serviceName));
                }
                else
                {
                    Logs.WriteError(string.Format("Failed to uninstall {0} service", serviceName));
                }
            }
            catch (Exception x)
            {
                Logs.WriteException(string.Format("Exception trying to uninstall {0} service", serviceName), x);
            }
           
        }

        /// <summary>
        /// Checks the switches in a fixed order, and each later match overwrites the earlier one.
        /// Precedence therefore runs help or ? over uninstall, over install, over guestagent, over
        /// console; for -Install -Uninstall the result is Uninstall.
        /// </summary>
        private static CommandLineAction GetAction(Arguments arguments)
        {
            CommandLineAction action = CommandLineAction.Help;

            if (arguments.Contains("console"))
            {
                action = CommandLineAction.Run;
            }

            // The debug switch does not change the action; it only waits for a key before the
            // remaining switches are checked.
            if(arguments.Contains("debug"))
            {
                Console.WriteLine("Debug Mode: Hit Any Key to Continue");
                Console.Read();
            }

            if (arguments.Contains("guestagent"))
            {
                action = CommandLineAction.GuestAgent;
            }

            if (arguments.Contains("install"))
            {
                action = CommandLineAction.Install;
            }

            if (arguments.Contains("uninstall"))
            {
                action = CommandLineAction.Uninstall;
            }

            if (arguments.Contains("help") || arguments.Contains("?"))
            {
                action = CommandLineAction.Help;
            }

            if (action.HasFlag(CommandLineAction.Install | CommandLineAction.Uninstall))
            {
                return CommandLineAction.BadArguments;
            }

            return action;
        }

        private static void UnhandledExceptionHandler(object sender,
                               UnhandledExceptionEventArgs e)
        {
            // Thrown objects that are not System.Exception instances are ignored here.
            if (e.ExceptionObject is System.Exception)
            {
                HandleUnhandledException(e.ExceptionObject as System.Exception);
            }
        }

        private static void HandleUnhandledException(System.Exception e)
        {
            // Any failure while logging or writing to the console is swallowed, so reporting a
            // crash cannot raise a second exception from this handler or from Main's outer catch.
            try
            {
                Logs.WriteDebug("This unhandled exception was caught: ", e);
                Logs.WriteException("This unhandled exception was caught: ", e);
                Console.WriteLine("This unhandled exception was caught: {0}", e);
            }
            catch 
            {
           }
        }
    }
}
