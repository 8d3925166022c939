/*
 * Turns a reconfigure request into a vSphere VirtualMachineConfigSpec. CPU and memory are set only
 * when the requested values differ from the initial ones. Disk device specs come from
 * VirtualDiskConfigSpecCreator and NIC specs from VirtualEthernetAdapterConfigSpecCreator, both
 * bound to the same session and machine reference. All device specs are gathered into one
 * deviceChange array. The finished spec may be written as XML to the debug log and a folder,
 * depending on app settings, before it is set on the ConfigSpec output.
 */
using System;
using System.Activities;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using WellaNor.EvteToModel.Activities.Presentation;
using WellaNor.EvteToModel.Common;
using WellaNor.EvteToModel.Interface;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;
using EvteTo.vSphere;
namespace WellaNor.EvteToModel.Activities
{
    /// <summary>
    /// Activity that creates the vSphere config spec for a reconfigure request
    /// </summary>
    [Designer(typeof(ReconfigureCreateConfigSpecDesigner))]
    [ToolboxBitmap(typeof(ReconfigureCreateConfigSpec), "Presentation.wmware_icon.png")]
    [CLSCompliant(false)]
    [CdkVisible(false)]
    public sealed class ReconfigureCreateConfigSpec : CodeActivity
    {
        /// <summary>
        /// Property for Request
        /// </summary>
        public InArgument<ReconfigureRequest> Request { get; set; }

        /// <summary>
        /// Property for Session
        /// </summary>
        public InArgument<VSphereSession> Session { get; set; }

        /// <summary>
        /// Property for VM Machine Reference
        /// </summary>
        public InArgument<ManagedObjectReference> MachineRef { get; set; }

        /// <summary>
        /// Property for VM Machine Name
        /// </summary>
        public InArgument<string> MachineName { get; set; }

        /// <summary>
        /// Proeprty for VirtualDisk Mode
        /// </summary>
        public InArgument<VirtualDiskMode> DiskMode { get; set; }

        /// <summary>
        ///  Property for is Thin Provisioning
        /// </summary>
        public InArgument<bool> IsThinProvisioning { get; set; }

        /// <summary>
        ///  Property for is NetworkAdapterType
        /// </summary>
        public InArgument<EvteToNetworkAdapterType> NetworkAdapterType { get; set; }

        /// <summary>
        /// OutArgument is configSpec
        /// </summary>
        public OutArgument<VirtualMachineConfigSpec> ConfigSpec { get; set; }

        /// <summary>
        /// Execute method for ReconfigureCreateConfigSpec
        /// </summary>
        /// <param name="context">CodeActivityContext for ReconfigureCreateConfigSpec</param>
        protected override void Execute(CodeActivityContext context)
        {
            Logs.WriteTrace("EvteToModel.Reconfigure.ReconfigureCreateConfigSpec.Execute");

            string machineName = MachineName.Get(context);
            VirtualDiskMode diskMode = DiskMode.Get(context);
            ReconfigureRequest reconfigureReq = Request.Get(context);
            VSphereSession session = Session.Get(context);
            ManagedObjectReference machineRef = MachineRef.Get(context);
            bool isThinProvisioning = IsThinProvisioning.Get(context);
            EvteToNetworkAdapterType networkAdapterType = NetworkAdapterType.Get(context);

            VirtualMachineConfigSpec configSpec = new VirtualMachineConfigSpec();

            // Check CPU number
            if (reconfigureReq.InitialCPU != reconfigureReq.RequestedCPU)
            {
                // The *Specified flag must be set for XmlSerializer-based vSphere proxies to send
                // the value; without it numCPUs is left out of the request.
                configSpec.numCPUs = reconfigureReq.RequestedCPU;
                configSpec.numCPUsSpecified = true;
            }

            // Check memory
            if (reconfigureReq.RequestedMemoryMB != reconfigureReq.InitialMemoryMB)
            {
                // Memory is only sent when it changed, so an unchanged request leaves the
                // machine's memory setting untouched.
                configSpec.memoryMB = reconfigureReq.RequestedMemoryMB;
                configSpec.memoryMBSpecified = true;
            }

            // Create Device Spec
            List<VirtualDeviceConfigSpec> deviceSpecList = new List<VirtualDeviceConfigSpec>();

            // Add new disks
            if (reconfigureReq.ReconfigureRequestStorages != null && reconfigureReq.ReconfigureRequestStorages.Count > 0)
            {
                // One creator serves both loops, so removals and then adds and edits are built
                // against the same session and machine.
                var vmDiskcreator = new VirtualDiskConfigSpecCreator(session, machineRef);
                
                // Process remove operation first
                foreach (var storage in reconfigureReq.ReconfigureRequestStorages.Where(s => s.Operation == (int)VirtualDeviceConfigSpecOperation.remove))
                {
                    // Removals are built first so they come ahead of adds and edits in the
                    // deviceChange array. A null result from the creator leaves that storage out
                    // of the spec.
                    var virtualDisk = vmDiskcreator.CreateDeviceSpec(
                        machineName,
                        storage.RequestedDiskSize,
                        storage.ExternalDiskId,
                        isThinProvisioning,
                        storage.StorageName,
                        diskMode,
                        (VirtualDeviceConfigSpecOperation)storage.Operation);

                    if (virtualDisk != null)
                    {
                        // The backing is cast to VirtualDiskFlatVer2BackingInfo, so any other
                        // backing type throws InvalidCastException. A disk with a parent backing
                        // stops the whole activity, and no spec is produced.
                        if (((VirtualDiskFlatVer2BackingInfo)virtualDisk.device.backing).parent != null)
                        {
                            throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, EvteToStrings.ReconfigureCannotDeleteLinkedDisk, virtualDisk.device.deviceInfo.label));
                        }

                        deviceSpecList.Add(virtualDisk);
                    }
                }

                // Process all other operations (Add, Edit)
                foreach (var storage in reconfigureReq.ReconfigureRequestStorages.Where(s => s.Operation != (int)VirtualDeviceConfigSpecOperation.remove))
                {
                    // Every operation other than remove, in request order, goes through the same
                    // creator and the same parent-backing check as removals.
                    var virtualDisk = vmDiskcreator.CreateDeviceSpec(
                        machineName,
                        storage.RequestedDiskSize,
                        storage.ExternalDiskId,
                        isThinProvisioning,
                        storage.StorageName,
                        diskMode,
                        (VirtualDeviceConfigSpecOperation)storage.Operation);

                    if (virtualDisk != null)
                    {
                        if (((VirtualDiskFlatVer2BackingInfo)virtualDisk.device.backing).parent != null)
                        {
                            throw new InvalidOperationException(string.Format(CultureInfo.InvariantCulture, EvteToStrings.ReconfigureCannotDeleteLinkedDisk, virtualDisk.device.deviceInfo.label));
                        }

                        deviceSpecList.Add(virtualDisk);
                    }
                }
            }

            // Add new NICs
            if (reconfigureReq.ReconfigureRequestNetworks != null && reconfigureReq.ReconfigureRequestNetworks.Count > 0)
            {
                var vmNetworkcreator = new VirtualEthernetAdapterConfigSpecCreator(session, machineRef);

                foreach (var network in reconfigureReq.ReconfigureRequestNetworks)
                {
                    // Every network item is passed with its own operation, and all items use the
                    // single adapter type given to the activity. A null spec from the creator is
                    // skipped.
                    var virtualNice = vmNetworkcreator.CreateDeviceSpec(
                        network.OriginalNetworkName,
                        network.OriginalNetworkUniqueId,
                        network.RequestedNetworkName,
                        networkAdapterType,
                        (VirtualDeviceConfigSpecOperation)network.Operation);

                    if (virtualNice != null)
                    {
                        deviceSpecList.Add(virtualNice);
                    }
                }
            }

            // With no device changes, deviceChange stays null instead of holding an empty array,
            // so a CPU-only or memory-only spec carries no device list.
            if (deviceSpecList.Count > 0)
            {
                configSpec.deviceChange = deviceSpecList.ToArray();
            }

            // Logging happens before the output is set. Any failure inside it is caught and
            // logged, so it cannot stop the spec from being returned.
            WriteOutConfigSpec(configSpec);

            ConfigSpec.Set(context, configSpec);
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope")]
        private static void WriteOutConfigSpec(VirtualMachineConfigSpec configSpec)
        {
            // write out the configSpec to the log
            try
            {
                // A missing setting reads as null, and the comparison below then treats logging as
                // switched off.
                string writeSpecToDebuger = ConfigurationManager.AppSettings["WriteVSphereReconfigureMessageToDebug"];
                string specLocation = ConfigurationManager.AppSettings["WriteVSphereReconfigureMessageToLogFolder"];

                // The comparison is exact and case-sensitive, so only the lowercase string "true"
                // turns on logging; "True" does not.
                if (writeSpecToDebuger == "true")
                {
                    // These extra types let XmlSerializer write derived disk, backing and NIC
                    // objects that sit in base-typed fields of the spec; without them
                    // serialization throws and only the warning below is logged.
                    Type[] types = new Type[] { 
                        typeof(VirtualDiskSpec),
                        typeof(VirtualDisk),
                        typeof(VirtualDiskFlatVer2BackingInfo),
                        typeof(VirtualDiskSparseVer2BackingInfo),
                        typeof(VirtualPCNet32),
                        typeof(VirtualE1000),
                        typeof(VirtualEthernetCardDistributedVirtualPortBackingInfo),
                        typeof(VirtualEthernetCardNetworkBackingInfo),
                    };

                    StringBuilder stngBuilder = new StringBuilder();
                    using (StringWriter stringWriter = new StringWriter(stngBuilder, CultureInfo.InvariantCulture))
                    {
                        XmlSerializer serializer = new XmlSerializer(configSpec.GetType(), types);
                        serializer.Serialize(stringWriter, configSpec);
                    }

                    string value = stngBuilder.ToString();
                    Logs.WriteDebug("Reconfigure Config Spec: ", value);

                    // Write out to the configured log folder
                    if (!string.IsNullOrEmpty(specLocation))
                    {
                        // The file name uses local time to the second, for example
                        // ConfigSpec.20240102.030405.xml. Two specs written in the same second get
                        // the same path, and the second one overwrites the first.
                        StreamWriter writer = new StreamWriter(Path.Combine(specLocation, "ConfigSpec." + DateTime.Now.ToString("yyyyMMdd.HHmmss", CultureInfo.InvariantCulture) + ".xml"));
                        writer.WriteLine(value);
                        writer.Close();
                    }
                }
            }
            catch (Exception e)
            {
                // Catching every exception keeps serialization or file errors from failing the
                // reconfigure; they appear only as a warning.
                Logs.WriteWarning("Error on writing vSphere Reconfigure message to the log", e);
            }
        }
    }
}
