/*
 * Parses an XML host status report into a host name and a list of per-VM status entries. Assigning
 * Message clears the earlier results and parses at once. ParseOK, ErrorMessage, HostName and
 * VirtualMachinesStatus then expose the outcome, and on failure the host name and list are null
 * while the error text is kept. For each VM element the parser reads the ID, power state, missing
 * and rogue flags and several size and pool attributes as raw strings. It also loads the matching
 * virtual machine through the data access layer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using WellaNor.VMPS.Model;

namespace WellaNor.VMPS.DataAccess
{
    /// <summary>
    /// Used to parse a Host Status Report as received from the VMH
    /// </summary>
    public class HostStatusReport
    {
        private string _message;
        private string _hostName;
        private string _errorMessge;
        private bool _parseOK;
        private List<VirtualMachineStatus> _virtualMachinesStatus;
        /// <summary>
        /// Creates the list on first use; a later assignment to Message sets it back to null and
        /// replaces it with what the parser finds.
        /// </summary>
        public void AddVirtualMachineStatus(VirtualMachineStatus status)
        {
            if (_virtualMachinesStatus == null)
            {
                _virtualMachinesStatus = new List<VirtualMachineStatus>();
            }
            _virtualMachinesStatus.Add(status);
        }
       
        public string Message
        {
            get
            {
                return _message;
            }
            // Clearing the fields first stops values from an earlier message surviving into this
            // parse.
            set
            {
                _message = value;
                _hostName = null;
                _errorMessge = null;
                _virtualMachinesStatus = null;
                _parseOK = ParseMessage();
                // After a failure, entries parsed before the error and the host name are dropped,
                // but the error text set by SetError is kept; a null message fails with
                // ErrorMessage still null.
                if (!_parseOK)
                {
                    _message = value;
                    _hostName = null;
                    _virtualMachinesStatus = null;
                }
            }
        }

        /// <summary>
        /// Can be set directly, which overrides the host name taken from the parsed message.
        /// </summary>
        public string HostName
        {
            get
            {
                return _hostName;
            }
            set
            {
                _hostName = value;
            }
        }

        public string ErrorMessage
        {
            get
            {
                return _errorMessge;
            }
        }

        /// <summary>
        /// Is null after a failed parse or before any message is set, and is an empty list when the
        /// virtualMachines element has no children.
        /// </summary>
        public List<VirtualMachineStatus> VirtualMachinesStatus
        {
            get
            {
                return _virtualMachinesStatus;
            }
        }

        public bool ParseOK
        {
            get
            {
                return _parseOK;
            }
        }

        /// <summary>
        /// Values are UnknownOrOK 0, On 1 and Off 2; because 0 is the default, a status entry whose
        /// state was never set reads as UnknownOrOK.
        /// </summary>
        public enum PowerState
        {
            UnknownOrOK,
            On,
            Off,

            // The collection processors name the same states this way.
            Unknown = UnknownOrOK,
            Running = On
        }

        /// <summary>
        /// ParseMessage never fills NetworkCards, Disks or SetStoragePath; they stay at their
        /// defaults unless set elsewhere.
        /// </summary>
        public class VirtualMachineStatus
        {
            public VirtualMachineEx VirtualMachine;
            public Guid VirtualMachineID;
            public string VirtualMachineName;
            public bool Missing;
            public bool Rogue;
            public PowerState PowerState;
            public string SetPhysicalHost;
            public string memory;
            public List<VirtualMachineNic> NetworkCards;
            public List<VirtualMachinePhysicalDisk> Disks;
            public string TotalDiskSpace;
            public string ResourcePool;
            public string CpuCount;

            public string SetStoragePath;
        }

        /// <summary>
        /// Parse the message as XML
        /// </summary>
        /// <returns>False if the message could not be parsed</returns>
        private bool ParseMessage()
        {
            // Returns false without calling SetError, so ErrorMessage stays null for this case.
            if (_message == null)
            {
                return false;
            }
			StringReader reader = new StringReader(_message);
			XmlTextReader xmlReader = new XmlTextReader(reader);
            // With no resolver, the XML reader does not fetch external DTDs or entities that the
            // message refers to.
            xmlReader.XmlResolver = null;
            // Looks for the first statusUpdate element anywhere in the message; any content before
            // it is skipped.
            if (!xmlReader.ReadToFollowing("statusUpdate"))
            {
                return SetError("Unable to find statusUpdate element.");
            }
            _hostName = xmlReader.GetAttribute("host");
            if (string.IsNullOrEmpty(_hostName))
            {
                return SetError("Unable to find hostName attribute in statusUpdate element.");
            }
            // The virtualMachines element must be inside statusUpdate; ReadToDescendant does not
            // look beyond the current element's subtree.
            if (!xmlReader.ReadToDescendant("virtualMachines"))
            {
                return SetError("Unable to find virtualMachines element.");
            }
            // The list is created before the VM loop, so a report with no VMs still parses as
            // success with an empty list.
            _virtualMachinesStatus = new List<VirtualMachineStatus>();
            if (!xmlReader.ReadToDescendant("virtualMachine"))
            {
                // no need for further parsing
                return true;
            }
            do
            {
                VirtualMachineStatus vmStatus = new VirtualMachineStatus();
                string vmIdString = xmlReader.GetAttribute("vmId");
                if (string.IsNullOrEmpty(vmIdString))
                {
                    return SetError("Unable to find virtualMachineId attribute.");
                }
                Guid vmId = Guid.Empty;
                vmStatus.VirtualMachine = null;
                // The VM lookup sits inside this try, so a failing load is also reported as an
                // unparseable ID and aborts the whole parse.
                try
                {
                    vmId = new Guid(vmIdString);
                    // An all-zero ID parses but skips the lookup, leaving VirtualMachine null.
                    if (vmId != Guid.Empty)
                    {
                        vmStatus.VirtualMachine = DataAccessLayer.LoadVirtualMachineWithRetry(vmId);
                    }
                }
                catch (Exception)
                {
                    return SetError("Unable to parse virtual machine id: " + vmIdString);
                }
                vmStatus.VirtualMachineID = vmId;
                vmStatus.VirtualMachineName = xmlReader.GetAttribute("VirtualMachine.Admin.Name");
                string statusSetPhysicalHost = xmlReader.GetAttribute("setPhysicalHost");
                if(!string.IsNullOrEmpty(statusSetPhysicalHost))
                {
                    vmStatus.SetPhysicalHost = statusSetPhysicalHost;
                }

                string powerState = xmlReader.GetAttribute("powerState");
                if (string.IsNullOrEmpty(powerState))
                {
                    vmStatus.PowerState = PowerState.UnknownOrOK;
                }
                else
                {
                    // Matching is case-sensitive: "poweredOn" maps to On, "poweredOff" maps to
                    // Off, and any other non-empty value, such as "PoweredOn", fails the whole
                    // report.
                    switch(powerState)
                    {
                        case "poweredOn":
                        vmStatus.PowerState = PowerState.On;
                        break;

                        case "poweredOff":
                        vmStatus.PowerState = PowerState.Off;
                        break;

                        default:
                        return SetError(
                            "PowerState must be either 'poweredOn' or 'poweredOff', was '" + powerState + "'");
                    }
                }
                string vmNotFound = xmlReader.GetAttribute("vmNotFound");
                if (!string.IsNullOrEmpty(vmNotFound))
                {
                    // ToLower makes this case-insensitive, so "True" also sets Missing; any other
                    // value leaves it false.
                    if (vmNotFound.ToLower() == "true")
                    {
                        vmStatus.Missing = true;
                    }
                }
                string rogue = xmlReader.GetAttribute("rogue");
                if (!string.IsNullOrEmpty(rogue))
                {
                    if (rogue.ToLower() == "true")
                    {
                        vmStatus.Rogue = true;
                    }
                }
                string memorySize = xmlReader.GetAttribute("VirtualMachine.Memory.Size");
                if (!string.IsNullOrEmpty(memorySize))
                {
                    vmStatus.memory = memorySize;
                }
                string cpus = xmlReader.GetAttribute("VirtualMachine.CPU.Count");
                if (!string.IsNullOrEmpty(cpus))
                {
                    vmStatus.CpuCount = cpus;
                }
                // This and the nearby size, CPU and pool attributes are stored as the raw strings;
                // nothing is converted to a number.
                string byteSize = xmlReader.GetAttribute("VirtualMachine.Admin.TotalDiskUsage");
                if (!string.IsNullOrEmpty(byteSize))
                {
                    vmStatus.TotalDiskSpace = byteSize;
                }
                string resourcePool = xmlReader.GetAttribute("Infrastructure.ResourcePool.Name");
                if (!string.IsNullOrEmpty(resourcePool))
                {
                    vmStatus.ResourcePool = resourcePool;
                }
                // The loop moves only to following siblings named virtualMachine and stops when
                // there are none left.
                _virtualMachinesStatus.Add(vmStatus);
            } while (xmlReader.ReadToNextSibling("virtualMachine"));
            return true;
        }

        /// <summary>
        /// Always returns false, so callers can return its result straight as the parse outcome.
        /// </summary>
        private bool SetError(string errorMessage)
        {
            _errorMessge = "Unable to parse Host Status Report: " + errorMessage;
            return false;
        }
    }
}
