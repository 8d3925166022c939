/*
 * Runs the VRM guest agent on top of CoreAgentBase. GetConfiguration merges app config with
 * command-line switches read by RetrieveCommandLineArgs and adds the machine UUID as AgentName.
 * ExecuteImpl then loads the guest agent implementation by type name and, in finalize mode,
 * rebuilds VRMProxy from the VRMUrl in an ini file. In normal mode the base work-item loop hands
 * each item to ProcessWorkItem, which shuts the agent down after a "finalize" or "complete" task.
 * In finalize mode ExecuteAgentServices sends a single finalize response, uninstalls the service,
 * and then reboots or stops. The finalize flag starts false and is set only by
 * RetrieveCommandLineArgs, so until that runs the agent follows the normal path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

using System.ServiceProcess;
using WellaNor.Common.WorkItems;
using WellaNor.Vrm.Agent.Common;
using WellaNor.Vrm.Agent.Common.Contracts;
using WellaNor.Vrm.Agent.Common.Model;
using WellaNor.Vrm.Agent.Common.Utils;
using WellaNor.Vrm.Agent.Core.Configuration;
using WellaNor.Repository.Tracking;



namespace WellaNor.Vrm.Agent.Core
{
    public class VRMGuestAgent : CoreAgentBase
    {
        /// <summary>
        /// Created on first access to Instance; the constructor is public, so other instances can
        /// still be made directly.
        /// </summary>
        private static VRMGuestAgent _instance;
        public static VRMGuestAgent Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new VRMGuestAgent();
                }
                return _instance;
            }
        }
        
        /// <summary>
        /// Read by ExecuteImpl only in finalize mode, for the VRMUrl key of the "WellaNor" section.
        /// </summary>
        string Inifile = @"C:\VRM\Build\Properties.ini";

        public VRMGuestAgent()
        {
            agentType = AgentType.GuestAgent;
        }

        #region Delegates

        /// <summary>
        /// Chooses between the work-item loop (false) and one-shot finalization (true) in
        /// ExecuteAgentServices.
        /// </summary>
        public bool finalize { get; set; }

        #endregion

        #region "   Parameters  "

        #endregion

        #region "   Private Variables   "

        #endregion

        #region "   Properties  "

        /// <summary>
        /// Null when running as a plain process; shutdown paths then use Environment.Exit instead
        /// of Service.Stop.
        /// </summary>
        private ServiceBase Service { get; set; }
        private Action<string> UninstallService { get; set; }

        #endregion

        #region "   Public Methods   "

        /// <summary>
        /// Both values are stored before the base Start runs, so the later shutdown paths in this
        /// class can see them.
        /// </summary>
        public void Start(ServiceBase service, Action<string> uninstallService)
        {
            Service = service;
            UninstallService = uninstallService;
            Start();
        }

        public Dictionary<string, object> RetrieveCommandLineArgs()
        {
            Dictionary<string, object> commands = new Dictionary<string, object>();

            string[] args = Environment.GetCommandLineArgs();
            Arguments parameters = new Arguments(args);

            // Either spelling of the switch selects finalize mode.
            if (parameters.Contains("finalize") || parameters.Contains("finalise"))
            {
                commands["Finalize"] = true;
                finalize = true;
            }
            else
            {
                commands["Finalize"] = false;
                finalize = false;

                string url = parameters["url"];
                if (string.IsNullOrEmpty(url))
                {
                    // With a service present, a missing url is tolerated and any VRMUrl from app
                    // config survives the merge in GetConfiguration; as a plain process the agent
                    // exits.
                    if (Service == null)
                    {
                        Logs.WriteError("-Url property not set.");
                        Environment.Exit(0);
                    }
                }
                else
                {
                    if (!url.ToLower().StartsWith("http") || !url.ToLower().EndsWith("vmps2"))
                    {
                        Logs.WriteError("Incorrect URL Format -> http://vmpsurl/VMPS2");
                        Environment.Exit(0);
                    }
                    else
                    {
                        commands["VRMUrl"] = url;
                    }

                }
            }

            if (finalize)
            {
                // Reboot is only written in finalize mode, which is the only mode in which
                // ExecuteAgentServices reads it.
                if (parameters.Contains("reboot"))
                {
                    commands["Reboot"] = true;
                }
                else
                {
                    commands["Reboot"] = false;
                }
            }

            if (parameters.Contains(ArgWorkitemLimit.ToLower()))
            {
                // A non-numeric value leaves workitemLimit at 0, and the limit is still marked as
                // set.
                int.TryParse(parameters[ArgWorkitemLimit.ToLower()], out workitemLimit);
                commands[ArgWorkitemLimit] = workitemLimit;
                HasWorkitemLimit = true;
                Logs.WriteInfo(string.Format("Processing only {0} workitem(s)", workitemLimit));
            }

            if (parameters.Contains(ArgSuccess.ToLower()))
            {
                bool val;
                // A value that does not parse as a boolean gives false.
                bool.TryParse(parameters[ArgSuccess.ToLower()], out val);
                HasDefaultWorkitemResponse = true;
                InputDefaultWorkitemResponseValue = val;
                Logs.WriteInfo(string.Format("Default Workitem Response : {0}", InputDefaultWorkitemResponseValue));
            }

            if (parameters.Contains(ArgMessage.ToLower()))
            {
                InputMessageArgument = parameters[ArgMessage.ToLower()];
            }

            return commands;
        }

        public override void ExecuteImpl()
        {
            base.ExecuteImpl();

            Logs.WriteDebug("Retrieving GuestAgent Type Definition");

            // The implementation is resolved by its type-name string, and its instance is later
            // used for processing, finalizing and receiving configuration.
            guestAgent = VRMAgentFactory<IVRMGuestAgent>.GetAgent("WellaNor.Vrm.Agent.VrmGuestAgentService");

            Logs.WriteDebug(string.Format("GuestAgent Type : {0}", guestAgent.GetType().FullName));

            // The array holds the dictionary itself, not a copy, so the VRMUrl written below is
            // visible through constructorArgs.
            object[] constructorArgs = { AgentConfig.Properties };


            // Without finalize mode or the ini file, VRMProxy is left as it was.
            if (finalize && File.Exists(Inifile))
            {
                Logs.WriteInfo("Loading Ini File " + Inifile);
                
                IniFile ini = new IniFile(Inifile);

                string finalizeUrl = ini.ReadString("WellaNor", "VRMUrl", string.Empty);

                // An absent key writes an empty string here, replacing any earlier VRMUrl.
                AgentConfig.Properties["VRMUrl"] = finalizeUrl;

                //Create a new communication object with the VRM Url.
                Vrm.Agent.Core.Communication.VRMCommunication vrmCommunication = new Vrm.Agent.Core.Communication.VRMCommunication(AgentConfig.Properties);

                // The local instance only supplies the type name; the factory builds the proxy
                // from constructorArgs, which holds the same Properties dictionary.
                VRMProxy = VRMAgentFactory<IVRMCommunication>.GetAgent(vrmCommunication.GetType().FullName, constructorArgs);
            }

        }

        #endregion

        #region "   Protected Methods   "

        protected override Dictionary<string, object> GetConfiguration()
        {
            Dictionary<string, object> config = new Dictionary<string, object>();

            config = GetConfigurationFromAppConfig();

            Guid uuid = Guid.Empty;
            CommonUtilities.GetUUID(out uuid);

            // Command-line values overwrite app-config entries with the same key.
            foreach (KeyValuePair<string, object> val in RetrieveCommandLineArgs())
            {
                config[val.Key] = val.Value;
            }

            // Written after the merge, so no argument can replace the UUID-based name.
            config["AgentName"] = uuid.ToString();

            return config;
        }

        protected override WorkItem RetrieveWorkitemFromVRM()
        {
            // The UUID string set in GetConfiguration identifies this agent when asking for work.
            return VRMProxy.GetWorkitem((string)AgentConfig.Properties["AgentName"]);
        }

        public override int ExecuteAgentServices(List<VRMAgentServices> AgentServices)
        {
            int result = 0;

            if (!finalize)
                result = base.ExecuteAgentServices(AgentServices);
            else
            {
                // In finalize mode no work item is fetched; a single response is produced and
                // sent.
                WorkItemResponse response = guestAgent.FinalizeOperation();

                VRMProxy.SendWorkitemResponse(response);

                if (UninstallService != null)
                {
                    UninstallService(null);
                }

                // Safe to cast because RetrieveCommandLineArgs always writes Reboot when finalize
                // is true.
                if ((bool)AgentConfig.Properties["Reboot"])
                {
                    SystemUtils.Reboot();
                }
                else // if the system is not rebooting we need to exit the process
                {
                    Logs.WriteInfo("...exiting");
                }

                // Runs whether or not a reboot was requested.
                if (Service != null)
                {
                    Service.Stop();
                }
                else
                {
                    Environment.Exit(0);
                }
            }
            return result;
        }

        protected override WorkItemResponse ProcessWorkItem(WorkItem workItem)
        {
            WorkItemResponse response;
            Logs.WriteInfo(string.Format("Process Workitem with AgentType={0}", guestAgent.GetType().Name));

            response = WorkitemUtilty.ProcessWorkitem(workItem, guestAgent);

            Logs.WriteInfo("Processed Workitem");
            WaitCallback stopAgentCallback = null;
            // TaskType is compared in lowercase, so "Finalize" and "COMPLETE" also trigger
            // shutdown.
            if (workItem.TaskType.ToLower() == "finalize" ||
                workItem.TaskType.ToLower() == "complete")
            {
                Logs.WriteInfo(string.Format("TaskType \"{0}\" has been received. Shutting down agent ...", workItem.TaskType));

                if (UninstallService != null)
                {
                    UninstallService(null);
                }

                if (stopAgentCallback == null)
                {
                    stopAgentCallback = delegate(object o)
                    {
                        // The delay gives the returned response time to be delivered before the
                        // agent stops.
                        Logs.WriteInfo("Waiting 90 seconds for workitems to be delivered ...");

                        Thread.Sleep(TimeSpan.FromSeconds(90));

                        Logs.WriteInfo("Stopping ...");

                        if (Service != null)
                        {
                            Service.Stop();
                        }
                        else
                        {
                            // As a plain process the agent is stopped with a one-second timeout
                            // and then exits.
                            Stop(false, TimeSpan.FromSeconds(1));
                            Environment.Exit(0);
                        }
                    };
                }

                // Queued on the thread pool so the response is returned at once instead of after
                // the 90-second wait.
                ThreadPool.QueueUserWorkItem(stopAgentCallback);
            }
            return response;
        }

        protected override void FinalizeProcessWorkItem(WorkItem workItem, WorkItemResponse response)
        {
            // DHCP leases are released only for a failed response under WinPE, before the base
            // finalization runs.
            if (response != null && !response.Succeeded && SystemUtils.IsWinPE())
            {
                SystemUtils.ReleaseDHCPLeases();
            }

            base.FinalizeProcessWorkItem(workItem, response);
        }

        /// <summary>
        /// The guest agent runs no ping or state report loop.
        /// </summary>
        protected override void SendPingReport()
        {
        }

        /// <summary>
        /// No state report is checked by this agent.
        /// </summary>
        protected override void ValidateStateReport()
        {
        }

        protected override void SendPropertiesToListener(Dictionary<string, object> Properties)
        {
            // guestAgent is only set by ExecuteImpl; calling this earlier throws.
            if (guestAgent != null)
            {
                guestAgent.ReceiveConfiguration(Properties);
            }
            else
            {
                throw new ApplicationException("Canot Send Properties to Agent as it has not been instansiated");
            }
        }

        #endregion
    }
}
