/*
 * Turns a stored virtual machine record into a PluginVirtualMachine. The Guid overload loads the
 * record with retry and hands it to the record overload, which loads the machine's group, reads
 * sizing and naming values from the record's property list under lowercased keys, and copies
 * direct fields across. Each property read sits in its own try block, so a missing key, empty
 * value or unparsable number leaves that value's default in place instead of failing the build.
 */
using System;
using WellaNor.VMPS.DataAccess;
using WellaNor.VMPS.Model;

namespace WellaNor.Plugins.Model
{
    public class VirtualMachinePlugin
    {
        /// <summary>
        /// Loading errors are not caught here; stateName passes through untouched into State.
        /// </summary>
        public PluginVirtualMachine BuildEntireVMObject(Guid virtualMachineID, String stateName)
        {
            
            VirtualMachineEx vm = DataAccessLayer.LoadVirtualMachineWithRetry(virtualMachineID);
            return BuildEntireVMObject(vm, stateName);
        }
  
            public PluginVirtualMachine BuildEntireVMObject(VirtualMachineEx virtualMachine, String stateName)
            {
                PluginVirtualMachine pvm = new PluginVirtualMachine();
                String appids = "";

                // Defaults used when a property is absent, empty or fails to parse: one CPU, zero
                // memory and disk, "unknown" build type and DNS, and an empty host name.
                int cpu = 1;
                int memory = 0;
                int diskspace = 0;
                string buildtype = "unknown";
                string dns = "unknown";
                string hostname = "";

                DateTime leaseBegin = DateTime.Now;
                DateTime leaseEnd;
                DateTime startDateTime = DateTime.Now;

                // This thirty-year fallback survives only if reading Expires throws; otherwise the
                // block below replaces it with the expiry date or ten years from now.
                leaseEnd = startDateTime.AddYears(30);

                // Loaded outside any try block, so a failure here aborts the whole build; the
                // group supplies only IsTestGroup at the end.
                Group grp = DataAccessLayer.LoadGroupWithRetry(virtualMachine.Group.GroupID);

                try
                {
                    if (virtualMachine.Expires == null)
                    {
                        leaseEnd = System.DateTime.Now.AddYears(10);
                    }
                    else
                    {
                        leaseEnd = virtualMachine.Expires.Value;
                    }

                }
                catch (Exception)
                {
                }
                // lowercase property names
                virtualMachine.Properties.ForEach(nv => nv.Name = nv.Name.ToLower());

                //Get Application ID
                try
                {
                    // Lookups use lowercase keys to match the names lowercased just above.
                    if (!String.IsNullOrEmpty(virtualMachine.Properties["virtualmachine.admin.applicationid"]))
                    {
                        appids = virtualMachine.Properties["virtualmachine.admin.applicationid"];

                    }
                }
                catch (Exception)
                {
                    //DO NOTHING! this property may not exist. if it does not we cant set the app id.

                }

                //Get CPU Count
                try
                {
                    if (!String.IsNullOrEmpty(virtualMachine.Properties["virtualmachine.cpu.count"]))
                    {
                        // Int32.Parse throws on text such as "2 cores", and the catch then keeps
                        // the default of one CPU.
                        cpu = Int32.Parse(virtualMachine.Properties["virtualmachine.cpu.count"]);
                    }

                }
                catch (Exception)
                {
                }

                //Get Disk Space
                try
                {
                    if (!String.IsNullOrEmpty(virtualMachine.Properties["virtualmachine.admin.totaldiskusage"]))
                    {
                        diskspace = Int32.Parse(virtualMachine.Properties["virtualmachine.admin.totaldiskusage"]);
                    }
                }
                catch (Exception)
                {
                }

                //Get Host name
                try
                {
                    if (!String.IsNullOrEmpty(virtualMachine.Properties["virtualmachine.admin.hostname"]))
                    {
                        hostname = virtualMachine.Properties["virtualmachine.admin.hostname"];
                    }
                    else
                    {
                        // Falls back to the host's name; if that access throws, hostname stays
                        // empty.
                        hostname = virtualMachine.Host.Name;
                    }
                }
                catch (Exception)
                {
                }

                //Get Memory
                try
                {
                    // This key is lowercase to match the names lowercased above.
                    if (!String.IsNullOrEmpty(virtualMachine.Properties["virtualmachine.memory.size"]))
                    {
                        memory = Int32.Parse(virtualMachine.Properties["virtualmachine.memory.size"]);
                    }
                }
                catch (Exception)
                {
                }

                //Get DNS
                try
                {
                    // The network domain wins over the sysprep join domain; with neither set, DNS
                    // stays "unknown".
                    if (!String.IsNullOrEmpty(virtualMachine.Properties["virtualmachine.network.dnsdomain"]))
                    {
                        dns = virtualMachine.Properties["virtualmachine.network.dnsdomain"];
                    }
                    else if (!String.IsNullOrEmpty(virtualMachine.Properties["sysprep.identification.joindomain"]))
                    {
                        dns = virtualMachine.Properties["sysprep.identification.joindomain"];
                    }

                }
                catch (Exception)
                {
                }

                //Get BUild type
                try
                {
                    if (!String.IsNullOrEmpty(virtualMachine.Properties["virtualmachine.admin.buildtype"]))
                    {
                        buildtype = virtualMachine.Properties["virtualmachine.admin.buildtype"];
                    }
                }
                catch (Exception)
                {
                }


                pvm.CPUCount = cpu;
                // Integer division truncates: 20480 gives 20 and 1000 gives 0.
                pvm.DiskSizeGB = diskspace / 1024;
                pvm.DNSDomainName = dns;
                try
                {
                    pvm.LeaseBegin = leaseBegin;
                    pvm.LeaseEnd = leaseEnd;
                }
                catch (Exception)
                {
                }
                pvm.Memory = memory;
                pvm.OperatingSystemType = buildtype;
                pvm.Owner = virtualMachine.Owner;
                pvm.PhysicalMachinename = hostname;
                pvm.State = stateName;
                pvm.VirtualMachineName = virtualMachine.Name;
                pvm.VirtualMachineID = virtualMachine.VirtualMachineID;
                pvm.BlueprintType = virtualMachine.BlueprintType;

                //Split comma seperated application id's  (M1:1234,M2:1234,etc)
                String[] aplist = appids.Split(',');
                // Split never returns null, so an empty appids gives one empty string, while
                // "M1:1234,M2:1234" gives two entries.
                pvm.ApplicationID = aplist;
                pvm.isTestGroup = grp.IsTestGroup;
                
                return pvm;
                }


        /// <summary>
        /// Builds a fresh object with only the name set; every other member keeps its default, such
        /// as Guid.Empty for the ID.
        /// </summary>
        public PluginVirtualMachine UpdateVMName(String virtualMachineName)
        {
            PluginVirtualMachine pvm = new PluginVirtualMachine();
            pvm.VirtualMachineName = virtualMachineName;

            return pvm;
        }


    }
}
