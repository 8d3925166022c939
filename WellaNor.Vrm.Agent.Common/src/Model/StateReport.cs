using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace WellaNor.Vrm.Agent.Common.Model
{
    public enum PowerState
    {
        UNKNOWN,
        ON,
        OFF
    }

    /// <summary>
    /// The machines of one host or cluster: as the manager expects them when read from it, as the
    /// agent found them when sent back.
    /// </summary>
    public class StateReport
    {
        public StateReport()
        {
            VirtualMachineStateReportList = new List<StateReportInstance>();
        }

        public string HostOrClusterName { get; set; }

        public List<StateReportInstance> VirtualMachineStateReportList { get; set; }
    }

    /// <summary>
    /// One machine of a state report; Memory and TotalDiskSpace are in megabytes.
    /// </summary>
    public class StateReportInstance
    {
        public string VirtualMachineName { get; set; }

        public Guid VirtualMachineUUID { get; set; }

        public PowerState PowerState { get; set; }

        public bool Missing { get; set; }

        public bool Rogue { get; set; }

        public int CPUCount { get; set; }

        public int Memory { get; set; }

        public long TotalDiskSpace { get; set; }

        public string ResourcePool { get; set; }
    }

    /// <summary>
    /// Reads the manager's host status (statusReport with its virtualMachine elements) and writes
    /// the statusUpdate message that the manager's ProxyAgent service parses. An unknown power
    /// state is written as no powerState attribute.
    /// </summary>
    public static class StateReportSerializer
    {
        private const string Name = "VirtualMachine.Admin.Name";

        public static string Serialize(StateReport report)
        {
            var root = new XElement("statusUpdate", new XAttribute("host", report.HostOrClusterName ?? string.Empty),
                new XElement("virtualMachines", report.VirtualMachineStateReportList.Select(vm => new XElement("virtualMachine",
                    new XAttribute("vmId", vm.VirtualMachineUUID),
                    new XAttribute(Name, vm.VirtualMachineName ?? string.Empty),
                    vm.PowerState == PowerState.UNKNOWN ? null : new XAttribute("powerState", vm.PowerState == PowerState.ON ? "poweredOn" : "poweredOff"),
                    new XAttribute("vmNotFound", vm.Missing),
                    new XAttribute("rogue", vm.Rogue),
                    new XAttribute("VirtualMachine.Memory.Size", vm.Memory),
                    new XAttribute("VirtualMachine.CPU.Count", vm.CPUCount),
                    new XAttribute("VirtualMachine.Admin.TotalDiskUsage", vm.TotalDiskSpace),
                    vm.ResourcePool == null ? null : new XAttribute("Infrastructure.ResourcePool.Name", vm.ResourcePool)))));

            return root.ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>
        /// Takes every virtualMachine element of the message, wherever it stands, with its name
        /// and vmId.
        /// </summary>
        public static StateReport Deserialize(string hostname, string message)
        {
            var report = new StateReport { HostOrClusterName = hostname };
            foreach (XElement vm in XDocument.Parse(message).Descendants("virtualMachine"))
            {
                report.VirtualMachineStateReportList.Add(new StateReportInstance
                {
                    VirtualMachineName = (string)vm.Attribute(Name),
                    VirtualMachineUUID = (Guid?)vm.Attribute("vmId") ?? Guid.Empty
                });
            }

            return report;
        }
    }
}
