using System;
using System.Threading;
using System.Workflow.Runtime;
using System.Workflow.Runtime.Hosting;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;

using WellaNor.VMPS.DataAccess;
using WellaNor.VMPS.Configuration;
using WellaNor.VMPS.Model;
using WellaNor.Repository.Tracking;
using WellaNor.Common.Enums;
using PluginControl;

using VmpsData = WellaNor.VMPS.Model;
using Plugins = WellaNor.Plugins.Model;

namespace WellaNor.VMPS.Service
{
    public class VirtualMachineStateService : WorkflowRuntimeService
    {
        private Queue<HostStatusReport> _hostStatusReports = new Queue<HostStatusReport>();
        private Object _queueLock = new Object();
        private System.Threading.Timer timer;
        private readonly object timerLock = new object();
        private volatile bool running;
        private int interval;

        public VirtualMachineStateService(int interval)
        {
            this.interval = interval;
            // The timer starts disarmed (Infinite due time and period), so nothing runs until
            // Start arms it. Each run then re-arms it once after interval milliseconds.
            timer = new System.Threading.Timer(new TimerCallback(VirtualMachineTimerCallback), null, Timeout.Infinite, Timeout.Infinite);
        }

        protected override void Start()
        {
            // The timer is armed only once the runtime starts the service, so the first run comes
            // interval milliseconds after Start.
            running = true;
            timer.Change(interval, Timeout.Infinite);
            base.Start();
        }

        protected override void Stop()
        {
            // Disable the reschedule of the timer.
            lock (timerLock)
            {
                running = false;
                timer.Change(Timeout.Infinite, Timeout.Infinite);
            }

            base.Stop();
        }

        /// <summary>
        /// Enqueue Host Status reports from Reporter Service
        /// </summary>
        /// <param name="report"></param>
        public void EnqueueHostStatusReport(HostStatusReport report)
        {
            // Make sure we are the only thread that is changing the _hostStatusReports queue
            lock (_queueLock)
            {
                _hostStatusReports.Enqueue(report);
            }
        }

        /// <summary>
        /// Reschedule this service to run.
        /// </summary>
        /// <param name="state"></param>
        private void VirtualMachineTimerCallback(object state)
        {
            try
            {
                ProcessHostStatusReports();
            }
            catch (Exception ex)
            {
                WellaNor.Repository.Tracking.Logs.WriteException(ex);
            }
            finally
            {
                // The timer is created one-shot and re-armed only here and in
                // ProcessHostStatusReports, so runs never overlap. Re-arming in finally keeps the
                // cycle going after an exception. Stop clears the timer, and a callback already
                // running does not re-arm it afterwards.
                Rearm();
            }
        }


        /// <summary>
        /// processes report information
        /// </summary>
        public void ProcessHostStatusReports()
        {
            try
            {
                // Count is read outside the lock. Only this loop dequeues, so the queue is never
                // empty at Dequeue while enqueuers only add items. Reports enqueued during the
                // loop are handled in the same pass.
                while (_hostStatusReports.Count > 0)
                {
                    HostStatusReport report = null;

                    // Make sure we are the only thread that is changing the _hostStatusReports queue
                    lock (_queueLock)
                    {
                        report = _hostStatusReports.Dequeue();
                    }

                    // This skips null reports that were enqueued.
                    if(report != null)
                    {
                        ProcessHostStatusReport(report);
                    }
                }
            }
            catch (Exception ex)
            {
                Logs.WriteException(ex);
            }
            finally
            {
                // This re-arms the same one-shot timer that the callback re-arms, so a direct call
                // also schedules the next run while the service is started.
                Rearm();
            }
        }

        private void Rearm()
        {
            lock (timerLock)
            {
                if (running)
                {
                    timer.Change(interval, Timeout.Infinite);
                }
            }
        }

        /// <summary>
        /// process host status report and it's virtual machines
        /// </summary>
        /// <param name="Report">Host Statis Report</param>
        public void ProcessHostStatusReport(HostStatusReport Report)
        {
            if (Report.VirtualMachinesStatus != null)
            {
                Logs.WriteTrace(String.Format("Processing host status report for {0} ({1} machines).", Report.HostName, Report.VirtualMachinesStatus.Count));

                // Each machine is reloaded before use so decisions rest on current database state
                // rather than the state captured when the report was built.
                foreach (HostStatusReport.VirtualMachineStatus virtualMachineStatus in Report.VirtualMachinesStatus)
                {
                    // Fetch the vm full object to account for possible state changes
                    if (virtualMachineStatus.VirtualMachine != null)
                        virtualMachineStatus.VirtualMachine = DataAccessLayer.LoadVirtualMachineWithRetry(virtualMachineStatus.VirtualMachine.VirtualMachineID);

                    // Update each machine.
                    if (virtualMachineStatus.VirtualMachine != null && !virtualMachineStatus.VirtualMachine.IsInUncollectedState)
                        ProcessVirtualMachineStatus(virtualMachineStatus, Report.HostName);
                }
            }
        }

        /// <summary>
        /// Process a vm status update from the reporter service
        /// </summary>
        /// <param name="MachineStatus">The machine status</param>
        public void ProcessVirtualMachineStatus(HostStatusReport.VirtualMachineStatus MachineStatus, string PhysicalHostname)
        {
            // Determine who controls the power off
            bool vmControlsPowerOff = false;
            // Set the control to the vmps
            vmControlsPowerOff = CommonSettings.Default.VmpsControl;
            

            //
            // Missing VM 
            //

            // If the machine is missing or no longer missing, update the is missing flag.
            if (UpdateMachineMissingStatus(MachineStatus, PhysicalHostname))
                return;

            //
            // Rogue VM
            //

            // If the machine is rogue (registered on the host but unmanaged in the database), log it.
            if (UpdateMachineRogueStatus(MachineStatus, PhysicalHostname))
                return;

            //
            // Power Management
            //

            // If we don't have a machine entry on the database, we can't use any more data of the state 
            if (MachineStatus.VirtualMachine == null)
                return;

            // Ensures the machines power state equals the powerstate on the host
            // The VM is marked as off and the HOST report says ON
            if (IsMachineErroneouslyOn(MachineStatus))
            {
                // When VmpsControl is set, the recorded state wins and the host is sent a normal
                // command back to it. Otherwise the host wins and the record is force-adjusted to
                // match.
                if(vmControlsPowerOff)
                    ChangeVirtualMachinePowerState(MachineStatus.VirtualMachine, String.Format("Machine {0}: Turned on, turning the machine off", MachineStatus.VirtualMachine.Name), /*turnOn*/ false, /*force*/ false);
                else
                    ChangeVirtualMachinePowerState(MachineStatus.VirtualMachine, String.Format("Machine {0}: Turned on, adjusting the power state", MachineStatus.VirtualMachine.Name), /*turnOn*/ true, /*force*/ true);
            }

            // Ensures the machines power state equals the powerstate on the host
            // The VM is marked as ON and the HOST report says OFF
            if (IsMachineErroneouslyOff(MachineStatus))
            {
                if(vmControlsPowerOff)
                    ChangeVirtualMachinePowerState(MachineStatus.VirtualMachine, String.Format("Machine {0}: Turned off, turning the machine on", MachineStatus.VirtualMachine.Name), /*turnOn*/ true, /*force*/ false);
                else
                    ChangeVirtualMachinePowerState(MachineStatus.VirtualMachine, String.Format("Machine {0}: Turned off, adjusting the power state", MachineStatus.VirtualMachine.Name), /*turnOn*/ false, /*force*/ true);
            }

            // Some machines go expired but the power is on.  
            // We want to Power them off even though they are power managed.
            if (IsMachineExpiredAndOn(MachineStatus))
            {
                // This runs after the mismatch checks, which only look at the On and Off states,
                // so an Expired machine is handled here alone.
                PowerOffExpiredVirtualMachine(MachineStatus.VirtualMachine, String.Format("Machine {0} is turned off due to Expired State", MachineStatus.VirtualMachine.Name));
            }
            //
            // Properties
            //

            // New parameters allow us to control the moving of a virtual machine
            UpdateVirtualMachineParamaters(MachineStatus);
        }


        /// <summary>
        /// Turn on/off the missing flag.
        /// </summary>
        public bool UpdateMachineMissingStatus(HostStatusReport.VirtualMachineStatus MachineStatus, string PhysicalHostname)
        {
            // When the flag already matches the report, nothing is logged or saved. True is still
            // returned for a missing machine, so the caller stops processing it.
            if(MachineStatus.VirtualMachine != null && MachineStatus.Missing == MachineStatus.VirtualMachine.IsMissing)
                return MachineStatus.Missing;

            // The report's own ID is used only when no database machine was loaded, so the log
            // line still carries an ID.
            Guid virtualMachineID = MachineStatus.VirtualMachineID;
            if (MachineStatus.VirtualMachine != null)
                virtualMachineID = MachineStatus.VirtualMachine.VirtualMachineID;

            if (MachineStatus.Missing)
            {
                // A machine with a host reservation is logged to the MissingMachines category. One
                // without is treated as unmanaged and goes only to debug output.
                if (MachineStatus.VirtualMachine != null && MachineStatus.VirtualMachine.HostReservationID != Guid.Empty)
                {
                    string msg = String.Format("Virtual Machine missing from host: HostName:{0} VirtualMachine.Admin.Name: {1} VMID: {2}", PhysicalHostname, MachineStatus.VirtualMachineName, virtualMachineID);
                    Logs.WriteCustom(TraceEventType.Verbose, "MissingMachines", msg);
                }
                else
                {
                    Logs.WriteDebug(String.Format("{0}: unmanaged machine missing from host {1}, VMID: {2}", MachineStatus.VirtualMachineName, PhysicalHostname, virtualMachineID));
                }
            }

            // Update the missing flag if found
            UpdateVirtualMachineMissingFlag(MachineStatus.VirtualMachine, MachineStatus.Missing);
            return MachineStatus.Missing;
        }


        /// <summary>
        /// Sets the missing flag on the virtual machine, if needed, and sends out a notification if so.
        /// </summary>
        private void UpdateVirtualMachineMissingFlag(VmpsData.VirtualMachineEx virtualMachine, bool missing)
        {
            if (virtualMachine == null || virtualMachine.IsMissing == missing)
                return;

            // Update VM workflow
            virtualMachine.IsMissing = missing;
            // When the machine's workflow is alive, the workflow receives the change and persists
            // it. Saving here as well would race with it.
            if (ServiceFactory<SpawnWorkflowService>.Service.IsWorkflowAlive(virtualMachine.VirtualMachineID))
            {
                ServiceFactory<VirtualMachineService>.Service.FireVirtualMachineEvent(virtualMachine.VirtualMachineID, "UpdateMissingFlag", missing, false);
                // Don't need to save here since the workflow will do it.
                return;
            }

            Logs.WriteDebug(String.Format("{0}: workflow {1} not found, state={2}, setting IsMissing to={3}", 
                virtualMachine.Name, virtualMachine.VirtualMachineID, virtualMachine.State.Name, virtualMachine.IsMissing));

            // Save the VM state (the assumption is that we only call save if nothing else is going to).
            DataAccessLayer.SaveVirtualMachineWithRetry(virtualMachine, false); 
        }


        public bool UpdateMachineRogueStatus(HostStatusReport.VirtualMachineStatus MachineStatus, string PhysicalMachineName)
        {
            bool machineIsRogue = false;
            if(MachineStatus.Rogue)
            {
                machineIsRogue = true;

                string msg = String.Format("Unregistered machine found on host. HostName:{0} VirtualMachine.Admin.Name: {1} VMID: {2}", PhysicalMachineName, MachineStatus.VirtualMachineName, MachineStatus.VirtualMachineID);
                Logs.WriteCustom(TraceEventType.Verbose, "UnregisteredMachines", msg);
            }

            return machineIsRogue;
        }

        public bool IsMachineErroneouslyOn(HostStatusReport.VirtualMachineStatus MachineStatus)
        {
            bool machineIsErroneouslyOn = false;

            if (MachineStatus.PowerState == HostStatusReport.PowerState.On)
            {
                // State names are compared as exact, case-sensitive strings. Only "Off" and "On"
                // take part in the mismatch checks.
                if (MachineStatus.VirtualMachine.State.Name == "Off")
                {
                    machineIsErroneouslyOn = true;
                }
            }

            return machineIsErroneouslyOn;
        }

        public bool IsMachineErroneouslyOff(HostStatusReport.VirtualMachineStatus MachineStatus)
        {
            bool machineIsErroneouslyOff = false;

            if (MachineStatus.PowerState == HostStatusReport.PowerState.Off)
            {
                if (MachineStatus.VirtualMachine.State.Name == "On")
                {
                    machineIsErroneouslyOff = true;
                }
            }

            return machineIsErroneouslyOff;
        }

        public bool IsMachineExpiredAndOn(HostStatusReport.VirtualMachineStatus MachineStatus)
        {
            bool expiredMachineIsOn = false;

            if (MachineStatus.PowerState == HostStatusReport.PowerState.On && MachineStatus.VirtualMachine.State.Name == "Expired" )
            {
                Logs.WriteInfo(String.Format("Expire Virtual Machine detected: forcing VirtualMachine To TurnOff State. Name: {0} VMID: {1}"
                    , MachineStatus.VirtualMachineName, MachineStatus.VirtualMachine.VirtualMachineID.ToString())  
                    );

                expiredMachineIsOn = true;
            }

            return expiredMachineIsOn;
        }

        private void ChangeVirtualMachinePowerState(VmpsData.VirtualMachineEx virtualMachine, string messageToUser, bool turnOn, bool force)
        {
            try
            {
                string command;

                if (turnOn)
                {
                    // The state name is changed on the in-memory object only. The event fired
                    // below is what carries the change on.
                    virtualMachine.State.Name = "On";
                    command = force ? "ForceOn" : "Turn On";
                }
                else
                {
                    virtualMachine.State.Name = "Off";
                    command = force ? "ForceOff" : "Turn Off";
                }

                Logs.WriteInfo(messageToUser, string.Format("Power State mismatch detected: sending {0} to {1} [{2}]", command, virtualMachine.Name, virtualMachine.VirtualMachineID));

                DataAccessLayer.CreateUserLogWithRetry(virtualMachine.Owner, messageToUser, virtualMachine.Group.GroupID, UserLogType.Normal);

                ServiceFactory<VirtualMachineService>.Service.FireVirtualMachineEvent(virtualMachine.VirtualMachineID, command, null, false);
            }
            catch
            {
                // The workflow may be running, just skip it an it will be processed on the next update.
            }
        }


        public void PowerOffExpiredVirtualMachine(VmpsData.VirtualMachineEx Virtualmachine, string MessageToUser)
        {
            DataAccessLayer.CreateUserLogWithRetry(Virtualmachine.Owner, MessageToUser, Virtualmachine.Group.GroupID, UserLogType.Normal);
            // Unlike the power-change path, this call is not wrapped in a try. A failure here
            // propagates to ProcessHostStatusReports, which logs it and abandons the remaining
            // reports.
            ServiceFactory<VirtualMachineService>.Service.FireVirtualMachineEvent(Virtualmachine.VirtualMachineID, "TurnOffExpiredMachine", null);
        }

        #region Plugin Code

        private static void updatePluginState(VmpsData.VirtualMachine vm)
        {
            Plugins.Model.VirtualMachinePlugin vmPlugin = new Plugins.Model.VirtualMachinePlugin();
            Plugins.Model.PluginVirtualMachine pluginVM = vmPlugin.BuildEntireVMObject(vm.VirtualMachineID, vm.State.Name);

            Logs.WriteInfo(String.Format("VirtualMachineStateService.updatePluginState : {0}",vm.State.Name));
            // Every plugin implementing IVMPSVirtualMachineState is called with a freshly built
            // full machine object. Each property change below triggers its own call.
            GenericPluginInvocationPackage.InvokeMethodInRangeOfPlugins<VMPSPlugins.Contracts.Interfaces.IVMPSVirtualMachineState>("UpdateVirtualMachineState", pluginVM);
        }

        #endregion


        /// <summary>
        /// State of the virtual machine and host don't match, update.  (move machine to new physical host)
        /// </summary>
        /// <param name="machineStatus"></param>
        private void UpdateVirtualMachineParamaters(HostStatusReport.VirtualMachineStatus machineStatus)
        {
            string oldHostname = "unknown", msg = String.Empty;
            // Machines without a reservation never have host changes recorded.
            if (machineStatus.VirtualMachine == null || machineStatus.VirtualMachine.Reservation == null)
            {
                return;
            }

            oldHostname = machineStatus.VirtualMachine.Properties["VirtualMachine.Admin.Hostname"];

            NameValue nameValue = new NameValue(); 

            // New virtual machine parameters
            if (!String.IsNullOrEmpty(machineStatus.SetPhysicalHost) && !machineStatus.SetPhysicalHost.Equals(oldHostname))
            {
                // With no stored hostname this is a first assignment: the value is stored but no
                // move is logged to the owner.
                if (oldHostname != null)
                {
                    // This Virtual Machine has moved to a new Physical Hostname.
                    msg = String.Format("Machine has moved to a different Physical Host: Name: {0} is now on PhysicalHostName: {1}", 
                        machineStatus.VirtualMachineName, 
                        machineStatus.SetPhysicalHost);

                    Logs.WriteInfo(msg);
                    msg = String.Format("Machine {0}: Moved to a different Physical Host [{1}]", machineStatus.VirtualMachineName, machineStatus.SetPhysicalHost);
                    DataAccessLayer.CreateUserLogWithRetry(machineStatus.VirtualMachine.Owner, msg, machineStatus.VirtualMachine.Group.GroupID, UserLogType.Normal);
                }

                nameValue.Name = "VirtualMachine.Admin.Hostname";
                nameValue.Value = machineStatus.SetPhysicalHost;
                DataAccessLayer.InsertEntityPropertyWithRetry(machineStatus.VirtualMachine, nameValue);

                //hook for plugins
                updatePluginState(machineStatus.VirtualMachine);
                // Only the host property is handled here. UpdateCpuMemoryDiskProperties is not
                // called from this path.
                return;
            }
        }

        public void UpdateCpuMemoryDiskProperties(HostStatusReport.VirtualMachineStatus machineStatus)
        {
            // Create the memory.size, cpu.count, disk properties.
            string msg = string.Empty;
            int i;

            i = 0;
            // Disks and cards are numbered from 0 in report order, so a reordered report
            // overwrites the entries at each index. Only network entries are trimmed below, so
            // disk entries beyond the reported count stay as they were.
            foreach (VirtualMachinePhysicalDisk disk in machineStatus.Disks)
            {
                string prefix = string.Format("VirtualMachine.Disk{0}.", i);

                string key = string.Format("{0}Size", prefix);
                DataAccessLayer.InsertEntityPropertyWithRetry(machineStatus.VirtualMachine, new NameValue(key, disk.TotalCapacityInGB.ToString()));

                key = string.Format("{0}Storage", prefix);
                DataAccessLayer.InsertEntityPropertyWithRetry(machineStatus.VirtualMachine, new NameValue(key, disk.Storage.Name));

                key = string.Format("{0}Name", prefix);
                DataAccessLayer.InsertEntityPropertyWithRetry(machineStatus.VirtualMachine, new NameValue(key, disk.DiskName));

                key = string.Format("{0}ExternalID", prefix);
                DataAccessLayer.InsertEntityPropertyWithRetry(machineStatus.VirtualMachine, new NameValue(key, disk.ExternalDiskID));

                key = string.Format("{0}DeviceID", prefix);
                DataAccessLayer.InsertEntityPropertyWithRetry(machineStatus.VirtualMachine, new NameValue(key, disk.DeviceID));

                key = string.Format("{0}IsFixed", prefix);
                DataAccessLayer.InsertEntityPropertyWithRetry(machineStatus.VirtualMachine, new NameValue(key, disk.IsFixed.ToString()));

                ++i;
            }

            i = 0;
            foreach (VirtualMachineNic nic in machineStatus.NetworkCards)
            {
                string nameKey = string.Format("VirtualMachine.Network{0}.Name", i);
                DataAccessLayer.InsertEntityPropertyWithRetry(machineStatus.VirtualMachine, new NameValue(nameKey, nic.Network.Name));

                string macKey = string.Format("VirtualMachine.Network{0}.MacAddress", i);
                DataAccessLayer.InsertEntityPropertyWithRetry(machineStatus.VirtualMachine, new NameValue(macKey, nic.Network.MacID));

                // PortID is written only when the host reports one. A card that loses its port ID
                // keeps the earlier stored value.
                if (nic.Network.PortID != null && nic.Network.PortID != "")
                {
                    string portIdKey = string.Format("VirtualMachine.Network{0}.PortID", i);
                    DataAccessLayer.InsertEntityPropertyWithRetry(machineStatus.VirtualMachine, new NameValue(portIdKey, nic.Network.PortID));
                }

                ++i;
            }

            //
            // remove properties where there isn't an actual device (nic/disk)
            //

            // Properties collection of network nics already on the machine.
            PropertyList prevNicProps = machineStatus.VirtualMachine.Properties.GetArrayProperty("VirtualMachine.Network", ".Name", 0);

            // Thers are more in the property list than on the host, remove the extra entries
            for (int k = prevNicProps.Count; k > machineStatus.NetworkCards.Count; k--)
            {
                // Delete the name
                string nameKey = string.Format("VirtualMachine.Network{0}.Name", k - 1);
                DataAccessLayer.DeleteEntityPropertyWithRetry(machineStatus.VirtualMachine, nameKey);

                // Delete the Mac Address
                string macKey = string.Format("VirtualMachine.Network{0}.MacAddress", k - 1);
                DataAccessLayer.DeleteEntityPropertyWithRetry(machineStatus.VirtualMachine, macKey);

                // Delete the Port ID key
                string portKey = string.Format("VirtualMachine.Network{0}.PortID", k - 1);
                DataAccessLayer.DeleteEntityPropertyWithRetry(machineStatus.VirtualMachine, portKey);
            }

            //
            // End: remove properties where there isn't an actual device (nic/disk)
            //
            if (!machineStatus.memory.Equals(machineStatus.VirtualMachine.Properties["VirtualMachine.Memory.Size"]))
            {
                string memory = machineStatus.memory;
                NameValue nameValue = new NameValue();
                nameValue.Name = "VirtualMachine.Memory.Size";
                nameValue.Value = memory;
                DataAccessLayer.InsertEntityPropertyWithRetry(machineStatus.VirtualMachine, nameValue);

                //hook for plugins
                updatePluginState(machineStatus.VirtualMachine);
                msg = string.Format("Machine {0}: Memory Change, it is now [{1}] MB", machineStatus.VirtualMachineName, machineStatus.memory);
                DataAccessLayer.CreateUserLogWithRetry(machineStatus.VirtualMachine.Owner, msg, machineStatus.VirtualMachine.Group.GroupID, UserLogType.Normal);
            }

            if (!machineStatus.CpuCount.Equals(machineStatus.VirtualMachine.Properties["VirtualMachine.CPU.Count"]))
            {
                string cpuCount = machineStatus.CpuCount;
                NameValue nameValue = new NameValue();
                nameValue.Name = "VirtualMachine.CPU.Count";

                nameValue.Value = cpuCount;
                DataAccessLayer.InsertEntityPropertyWithRetry(machineStatus.VirtualMachine, nameValue);

                //hook for plugins
                updatePluginState(machineStatus.VirtualMachine);
                msg = string.Format("Machine {0}: CPU Count Change, it is now [{1}]", machineStatus.VirtualMachineName, machineStatus.CpuCount);
                DataAccessLayer.CreateUserLogWithRetry(machineStatus.VirtualMachine.Owner, msg, machineStatus.VirtualMachine.Group.GroupID, UserLogType.Normal);
            }

            if (!machineStatus.TotalDiskSpace.Equals(machineStatus.VirtualMachine.Properties["VirtualMachine.Admin.TotalDiskUsage"]))
            {
                string totalDiskSpace = machineStatus.TotalDiskSpace;
                NameValue nameValue = new NameValue();
                nameValue.Name = "VirtualMachine.Admin.TotalDiskUsage";
                nameValue.Value = totalDiskSpace;
                DataAccessLayer.InsertEntityPropertyWithRetry(machineStatus.VirtualMachine, nameValue);

                //hook for plugins
                updatePluginState(machineStatus.VirtualMachine);
                long diskSpace = 0;
                string unit = null;

                // Try to determine what unit this number is in.  
                if (long.TryParse(machineStatus.TotalDiskSpace, out diskSpace))
                {
                    // Shifting right by 10 divides by 1024, so a value in megabytes becomes whole
                    // gigabytes, rounded down. For example, 20480 becomes 20 and is shown as "[20]
                    // GB". A result of 8 or less (under 9216 MB) keeps the original megabyte
                    // figure instead, so small disks are not shown as 0 to 8 GB.
                    diskSpace = diskSpace >> 10; // convert from megabytes to gigabytes
                    if (diskSpace > 8)
                    {
                        unit = string.Format("[{0}] GB", diskSpace);
                    }
                    else
                    {
                        unit = string.Format("[{0}] MB", machineStatus.TotalDiskSpace);
                    }
                }
                else
                {
                    // A value that is not a whole number is logged as it stands, with no unit.
                    unit = string.Format("[{0}]", machineStatus.TotalDiskSpace);
                }

                msg = string.Format("Machine {0}: Total Disk Usage Changed, it is now {1}", machineStatus.VirtualMachineName, unit);
                DataAccessLayer.CreateUserLogWithRetry(machineStatus.VirtualMachine.Owner, msg, machineStatus.VirtualMachine.Group.GroupID, UserLogType.Normal);
            }

            

            string oldStorageVal = machineStatus.VirtualMachine.Properties["VirtualMachine.Storage.Name"];
            // New storage parameters.
            if (!String.IsNullOrEmpty(oldStorageVal))
            {
                if (!String.IsNullOrEmpty(machineStatus.SetStoragePath) && !machineStatus.SetStoragePath.Equals(oldStorageVal))
                {
                    // This Virtual Machine has moved to a new storage.
                    msg = String.Format("Machine {0}: Moved from storage [{1}] to [{2}]", machineStatus.VirtualMachineName, oldStorageVal, machineStatus.SetStoragePath);
                    Logs.WriteInfo(msg);
                    DataAccessLayer.CreateUserLogWithRetry(machineStatus.VirtualMachine.Owner, msg, machineStatus.VirtualMachine.Group.GroupID, UserLogType.Normal);


                    // Set the storage variables 
                    NameValue nameValue = new NameValue();
                    nameValue.Name = "VirtualMachine.Storage.Name";
                    nameValue.Value = machineStatus.SetStoragePath;
                    DataAccessLayer.InsertEntityPropertyWithRetry(machineStatus.VirtualMachine, nameValue);
                }
            }

            return;
        }

        private void RunWorkflowScheduler(Guid instanceID)
        {
            // The scheduler service may not be registered with the runtime, and in that case
            // nothing runs.
            if (Runtime.GetService<ManualWorkflowSchedulerService>() != null)
                Runtime.GetService<ManualWorkflowSchedulerService>().RunWorkflow(instanceID);
        }
    }
}
