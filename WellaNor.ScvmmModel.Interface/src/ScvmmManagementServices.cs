/*
 * Turns Virtual Machine Manager operations into C# method calls. Each method builds PowerShell
 * script text and runs it once through the InvokePowerShell workflow activity with
 * WorkflowInvoker.Invoke. C# values reach the script as named PowerShell variables. LogOn creates
 * a runspace with the virtualmachinemanager module, connects with Get-VMMServer and keeps the
 * runspace in the Runspace property, which later calls bind to. Collect methods gather pipeline
 * output and keep only objects of the requested VMM type. Perform methods run scripts for their
 * side effects, and a few read back one value such as a new ID. LogOff ends the session.
 */
using System;
using System.Activities.Statements;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using WellaNor.Repository.Activities;
using Microsoft.SystemCenter.VirtualMachineManager;

namespace WellaNor.ScvmmModel.Interface
{
    /// <summary>
    /// Wraps one PowerShell runspace with the virtualmachinemanager module loaded. Every call below
    /// runs a script through the InvokePowerShell activity against Runspace, so LogOn must succeed
    /// first; calls made while Runspace is null run with no VMM session.
    /// </summary>
    public class ScvmmManagementServices : IDisposable
    {
        /// <summary>
        /// Chains to the other constructor with null. The instance then holds no session until
        /// LogOn assigns one, and every method that binds Runspace runs its script against whatever
        /// that lambda yields.
        /// </summary>
        public ScvmmManagementServices() : this(null)
        {

        }

        /// <summary>
        /// Takes a runspace that is already set up, for instance one returned by LogOn on another
        /// instance, so several instances can work on one session. Nothing here checks that the
        /// module is loaded or that $connectionObject exists in it. LogOff on any sharing instance
        /// closes the runspace for all of them.
        /// </summary>
        [CLSCompliant(false)]
        public ScvmmManagementServices(Runspace scvmmRunspace)
        {
            Runspace = scvmmRunspace;
        }

        #region Properties

        /// <summary>
        /// Each method reads this property inside a lambda that the activity evaluates while the
        /// workflow runs. Assigning a different runspace between calls therefore switches the
        /// session for every later call. CollectHost also reads it once, while building its
        /// activity, for its null test.
        /// </summary>
        [CLSCompliant(false)]
        public Runspace Runspace { get; set; }

        #endregion

        #region public methods

        #region Dispose

        /// <summary>
        /// The standard dispose pattern. Dispose(bool) does nothing, so disposing an instance never
        /// logs off or closes the runspace; callers must call LogOff themselves.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // The class declares no finalizer, so this call only matters for a subclass that adds
            // one.
            GC.SuppressFinalize(this);
        }

        #endregion

        #region Host Owner Services

        [CLSCompliant(false)]
        public Runspace LogOn(string serverName)
        {
            // The empty user name means the login runs under the current Windows identity.
            return LogOn(serverName, String.Empty, String.Empty);
        }

        /// <summary>
        /// A new runspace is created on every call. A runspace already held in Runspace is not
        /// disconnected, closed or disposed here; its reference is simply replaced once the new
        /// login has finished.
        /// </summary>
        [CLSCompliant(false)]
        public Runspace LogOn(string serverName, string userName, string password)
        {
            // The workflow fills this runspace through the OutArgument and then reuses it for the
            // login script. Only after the whole sequence finishes is it stored in Runspace.
            Runspace currentRunSpace = RunspaceFactory.CreateRunspace();

            // The Sequence runs its two activities in the order they are added. The runspace must
            // exist and have the module imported before Get-VMMServer can run inside it, so
            // swapping them would run the login in a runspace without the VMM cmdlets.
            var workflow = new Sequence();
            // The module list is given as an InArgument lambda, so the collection is built when
            // the activity runs, not when the workflow object is built. Only the one module name
            // is loaded.
            workflow.Activities.Add(new CreatePowerShellRunspace
            {
                PSModules = new System.Activities.InArgument<IEnumerable<string>>(c => new Collection<string> { "virtualmachinemanager" }),
                Runspace = new System.Activities.OutArgument<Runspace>(c => currentRunSpace)
            });


            // The connection is kept in the script variable $connectionObject inside the runspace.
            // LogOff calls Disconnect on that same variable, so it has to keep this name.
            workflow.Activities.Add(new InvokePowerShell
            {
                IsScript = true,
                CommandText = new System.Activities.InArgument<string>(c => String.IsNullOrEmpty(userName) ? 
                    @"$connectionObject = Get-VMMServer -ComputerName $serverName" : 
                    @"$connectionObject = Get-VMMServer -ComputerName $serverName -Credential (New-Object System.Management.Automation.PSCredential($userName, (ConvertTo-SecureString $password -AsPlainText -Force)))"),
                Runspace = new System.Activities.InOutArgument<Runspace>(c => currentRunSpace),
                PowerShellVariables =
                {
                    { "serverName", new System.Activities.InOutArgument<string>(c => serverName) },
                    { "userName", new System.Activities.InOutArgument<string>(c => userName) },
                    { "password", new System.Activities.InOutArgument<string>(c => password) }
                }     
            });

            // WorkflowInvoker.Invoke runs the whole sequence synchronously, so the method does not
            // go on until the login script has finished.
            System.Activities.WorkflowInvoker.Invoke(workflow);

            // Runspace is set only after Invoke returns. If the login fails, the exception
            // propagates and the previous runspace is left as it was.
            Runspace = currentRunSpace;

            // The caller receives the same reference that Runspace now holds. It can be passed to
            // the other constructor so that a second instance works on the same session.
            return currentRunSpace;
        }

        /// <summary>
        /// Disconnects from the server, then closes and disposes the runspace. Runspace is not set
        /// back to null, so any call made after LogOff reuses a disposed runspace.
        /// </summary>
        public void LogOff()
        {
            // Runspace is null when LogOn has never succeeded and the constructor got null. In
            // that case nothing is disconnected or disposed and the method just returns.
            if (Runspace != null)
            {
                // The disconnect has to run first, while the runspace is still open, because
                // $connectionObject lives only inside that runspace. Once the runspace is closed,
                // the variable and the connection object are gone.
                System.Activities.WorkflowInvoker.Invoke(new InvokePowerShell
                {
                    IsScript = true,
                    CommandText = new System.Activities.InArgument<string>(c => @"$connectionObject.Disconnect()"),
                    Runspace = new System.Activities.InOutArgument<Runspace>(c => Runspace)
                });

                // Close is skipped when the runspace is already closed. Dispose then runs in
                // either state.
                if (Runspace.RunspaceStateInfo.State != RunspaceState.Closed)
                {
                    Runspace.Close();
                }

                Runspace.Dispose();
            }
        }

        #endregion

        #region Collect Services

        /// <summary>
        /// Returns null when no host matches the id, because FirstOrDefault gives the default on an
        /// empty result.
        /// </summary>
        [CLSCompliant(false)]
        public Host CollectHost(string hostUniqueId)
        {
            // The Output OutArgument is bound to this collection. Whatever the script writes to
            // its pipeline is what ConvertFromPSObjectCollection later filters.
            Collection<PSObject> powershellOutput = new Collection<PSObject>();
            // The host id reaches the script as the PowerShell variable $hostId and is not pasted
            // into the script text, so quotes or spaces in the id cannot change the command. Of
            // all the methods, only this one tests Runspace for null; with no session, the
            // activity's Runspace argument is left unset instead of being bound to a lambda.
            System.Activities.WorkflowInvoker.Invoke(new InvokePowerShell
            {
                IsScript = true,
                CommandText = new System.Activities.InArgument<string>(c => "Get-VMHost -ID $hostId"),
                Output = new System.Activities.OutArgument<Collection<PSObject>>(c => powershellOutput),
                PowerShellVariables = 
                {
                    { "hostId", new System.Activities.InOutArgument<string>(c => hostUniqueId) }
                },
                Runspace = Runspace == null ? null : new System.Activities.InOutArgument<Runspace>(c => Runspace)
            });

            // When Get-VMHost emits several objects, the first one whose runtime type is exactly
            // Host is returned. Objects of other types before it are skipped.
            return ConvertFromPSObjectCollection<Host>(powershellOutput).FirstOrDefault();
        }

        /// <summary>
        /// Get-VMHost without -ID lists every host that the connected server reports. Unlike
        /// CollectHost, the Runspace lambda is bound even when Runspace is null.
        /// </summary>
        [CLSCompliant(false)]
        public Collection<Host> CollectHosts()
        {
            Collection<PSObject> powershellOutput = new Collection<PSObject>();
            System.Activities.WorkflowInvoker.Invoke(new InvokePowerShell
            {
                IsScript = true,
                CommandText = new System.Activities.InArgument<string>(c => "Get-VMHost"),
                Output = new System.Activities.OutArgument<Collection<PSObject>>(c => powershellOutput),
                Runspace = new System.Activities.InOutArgument<Runspace>(c => Runspace)
            });

            // Objects that are not exactly of type Host are dropped. An empty collection can
            // therefore mean that there are no hosts or that every result had a different runtime
            // type.
            return ConvertFromPSObjectCollection<Host>(powershellOutput);
        }

        /// <summary>
        /// Lists all host clusters of the connected server with Get-VMHostCluster.
        /// CollectClusterNetworks and CollectSharedStorageVolumes look clusters up by ID through
        /// the same cmdlet.
        /// </summary>
        [CLSCompliant(false)]
        public Collection<HostCluster> CollectClusters()
        {
            Collection<PSObject> powershellOutput = new Collection<PSObject>();
            System.Activities.WorkflowInvoker.Invoke(new InvokePowerShell
            {
                IsScript = true,
                CommandText = new System.Activities.InArgument<string>(c => "Get-VMHostCluster"),
                Output = new System.Activities.OutArgument<Collection<PSObject>>(c => powershellOutput),
                Runspace = new System.Activities.InOutArgument<Runspace>(c => Runspace)
            });

            return ConvertFromPSObjectCollection<HostCluster>(powershellOutput);
        }

        /// <summary>
        /// The host is resolved inside the same script by a nested Get-VMHost -ID call, so there is
        /// only one round trip per call. If the id matches no host, the inner call yields nothing
        /// and -VMHost receives null.
        /// </summary>
        [CLSCompliant(false)]
        public Collection<LogicalNetwork> CollectHostLogicalNetworks(string hostUniqueId)
        {
            Collection<PSObject> powershellOutput = new Collection<PSObject>();
            System.Activities.WorkflowInvoker.Invoke(new InvokePowerShell
            {
                IsScript = true,
                CommandText = new System.Activities.InArgument<string>(c => @"Get-SCLogicalNetwork -VMHost (Get-VMHost -ID $hostId)"),
                Output = new System.Activities.OutArgument<Collection<PSObject>>(c => powershellOutput),
                PowerShellVariables =
                {
                    { "hostId", new System.Activities.InArgument<string>(c => hostUniqueId) }
                },
                Runspace = new System.Activities.InOutArgument<Runspace>(c => Runspace)
            });

            return ConvertFromPSObjectCollection<LogicalNetwork>(powershellOutput);
        }

        /// <summary>
        /// Same pattern as CollectHostLogicalNetworks, but with Get-SCVirtualNetwork, and the
        /// results are filtered to VirtualNetwork. CollectVirtualNetworks returns the same kind of
        /// objects with no host filter.
        /// </summary>
        [CLSCompliant(false)]
        public Collection<VirtualNetwork> CollectHostVirtualNetworks(string hostUniqueId)
        {
            Collection<PSObject> powershellOutput = new Collection<PSObject>();
            System.Activities.WorkflowInvoker.Invoke(new InvokePowerShell
            {
                IsScript = true,
                CommandText = new System.Activities.InArgument<string>(c => @"Get-SCVirtualNetwork -VMHost (Get-VMHost -ID $hostId)"),
                Output = new System.Activities.OutArgument<Collection<PSObject>>(c => powershellOutput),
                PowerShellVariables =
                {
                    { "hostId", new System.Activities.InArgument<string>(c => hostUniqueId) }
                },
                Runspace = new System.Activities.InOutArgument<Runspace>(c => Runspace)
            });

            return ConvertFromPSObjectCollection<VirtualNetwork>(powershellOutput);
        }

        /// <summary>
        /// No cmdlet is called to fetch a single cluster by ID. Instead, every cluster is listed
        /// and filtered with where on $_.ID -eq $clusterId, and the id arrives as a string
        /// variable. The verbatim string keeps a line break between the two statements, so they run
        /// as separate commands.
        /// </summary>
        [CLSCompliant(false)]
        public Collection<ClusterVirtualNetwork> CollectClusterNetworks(string clusterUniqueId)
        {
            Collection<PSObject> powershellOutput = new Collection<PSObject>();
            // If no cluster matches, $cluster is $null and Get-SCClusterVirtualNetwork receives
            // null for -VMHostCluster. If several match, $cluster holds all of them.
            System.Activities.WorkflowInvoker.Invoke(new InvokePowerShell
            {
                IsScript = true,
                CommandText = new System.Activities.InArgument<string>(c => 
                    @"$cluster = Get-VMHostCluster | where {$_.ID -eq $clusterId}
                                                        Get-SCClusterVirtualNetwork -VMHostCluster $cluster"),
                Output = new System.Activities.OutArgument<Collection<PSObject>>(c => powershellOutput),
                PowerShellVariables =
                {
                    { "clusterId", new System.Activities.InArgument<string>(c => clusterUniqueId) }
                },
                Runspace = new System.Activities.InOutArgument<Runspace>(c => Runspace)
            });

            return ConvertFromPSObjectCollection<ClusterVirtualNetwork>(powershellOutput);
        }

        /// <summary>
        /// The SuppressMessage attributes only silence code analysis rules and do not change what
        /// runs. The script first stores the host in $vmSingleHost and then passes it to
        /// Get-SCStorageVolume. The line break inside the verbatim string separates the two
        /// statements.
        /// </summary>
        [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        [SuppressMessage("Microsoft.Globalization", "CA1307:SpecifyStringComparison")]
        [CLSCompliant(false)]
        public Collection<StorageVolume> CollectStorageVolumes(string hostUniqueId)
        {
            Collection<PSObject> powershellOutput = new Collection<PSObject>();
            System.Activities.WorkflowInvoker.Invoke(new InvokePowerShell
            {
                IsScript = true,
                CommandText = new System.Activities.InArgument<string>(c => 
                    @"$vmSingleHost = (Get-VMHost -ID $singleHostId)
                                                                    Get-SCStorageVolume -VMHost $vmSingleHost"),
                Output = new System.Activities.OutArgument<Collection<PSObject>>(c => powershellOutput),
                PowerShellVariables =
                {
                    { "singleHostId", new System.Activities.InArgument<string>(c => hostUniqueId) }
                },
                Runspace = new System.Activities.InOutArgument<Runspace>(c => Runspace)
            });

            return ConvertFromPSObjectCollection<StorageVolume>(powershellOutput);
        }

        /// <summary>
        /// The script's second statement, $cluster.SharedVolumes, has no assignment, so its value
        /// is written to the pipeline and lands in the Output collection. Only items whose runtime
        /// type is exactly StorageVolume survive the conversion.
        /// </summary>
        [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        [SuppressMessage("Microsoft.Globalization", "CA1307:SpecifyStringComparison")]
        [CLSCompliant(false)]
        public Collection<StorageVolume> CollectSharedStorageVolumes(string clusterUniqueId)
        {
            Collection<PSObject> powershellOutput = new Collection<PSObject>();
            System.Activities.WorkflowInvoker.Invoke(new InvokePowerShell
            {
                IsScript = true,
                CommandText = new System.Activities.InArgument<string>(c => 
                    @"$cluster = Get-VMHostCluster | where {$_.ID -eq $clusterId}
                                                                    $cluster.SharedVolumes"),
                Output = new System.Activities.OutArgument<Collection<PSObject>>(c => powershellOutput),
                PowerShellVariables =
                {
                    { "clusterId", new System.Activities.InArgument<string>(c => clusterUniqueId) }
                },
                Runspace = new System.Activities.InOutArgument<Runspace>(c => Runspace)
            });

            return ConvertFromPSObjectCollection<StorageVolume>(powershellOutput);
        }

        /// <summary>
        /// The script assigns the host's paths to $vmPaths. They are meant to flow back through the
        /// InOutArgument bound to storagePaths, which starts as null and stays null if nothing is
        /// written back.
        /// </summary>
        [CLSCompliant(false)]
        public string[] CollectStoragePaths(string hostUniqueId)
        {
            string[] storagePaths = null;
            // No Output argument is bound here, so pipeline output from the script has nowhere to
            // go. The paths can return only through the vmPaths variable binding. Assignment
            // statements in PowerShell write nothing to the pipeline anyway.
            System.Activities.WorkflowInvoker.Invoke(new InvokePowerShell
            {
                IsScript = true,
                CommandText = new System.Activities.InArgument<string>(c => 
                    @"$vmHost = (Get-VMHost -ID $hostId)
                                                                    $vmPaths = $vmHost.vmPaths"),
                PowerShellVariables =
                {
                    { "hostId", new System.Activities.InOutArgument<string>(c => hostUniqueId) },
                    { "vmPaths", new System.Activities.InOutArgument<string[]>(c => storagePaths) }
                },
                Runspace = new System.Activities.InOutArgument<Runspace>(c => Runspace)
            });

            return storagePaths;
        }

        /// <summary>
        /// Lists the VMs of one host with Get-VM -VMHost, resolving the host inside the same script
        /// through the nested Get-VMHost -ID call. Results are kept only when they are exactly of
        /// type VM.
        /// </summary>
        [CLSCompliant(false)]
        public Collection<VM> CollectVirtualMachines(string hostUniqueId)
        {
            Collection<PSObject> powershellOutput = new Collection<PSObject>();
            System.Activities.WorkflowInvoker.Invoke(new InvokePowerShell
            {
                IsScript = true,
                CommandText = new System.Activities.InArgument<string>(c => @"Get-VM -VMHost (Get-VMHost -ID $hostId)"),
                Output = new System.Activities.OutArgument<Collection<PSObject>>(c => powershellOutput),
                PowerShellVariables =
                {
                    { "hostId", new System.Activities.InOutArgument<string>(c => hostUniqueId) }
                },
                Runspace = new System.Activities.InOutArgument<Runspace>(c => Runspace)
            });

            return ConvertFromPSObjectCollection<VM>(powershellOutput);
        }

        /// <summary>
        /// A plain string is assigned to CommandText here. InArgument&lt;string&gt; converts it
        /// implicitly into an argument holding that constant, which works the same way as the
        /// lambda form used elsewhere because the text does not depend on any input.
        /// </summary>
        [CLSCompliant(false)]
        public Collection<GuestOSProfile> CollectGuestOSProfiles()
        {
            Collection<PSObject> powershellOutput = new Collection<PSObject>();
            System.Activities.WorkflowInvoker.Invoke(
                new InvokePowerShell
                {
                    IsScript = true,
                    CommandText = @"Get-SCGuestOSProfile",
                    Output = new System.Activities.OutArgument<Collection<PSObject>>(c => powershellOutput),
                    Runspace = new System.Activities.InOutArgument<Runspace>(c => Runspace)
                });

            return ConvertFromPSObjectCollection<GuestOSProfile>(powershellOutput);
        }

        /// <summary>
        /// Lists all hardware profiles. CreateVirtualMachineFromHardwareProfile,
        /// RemoveHardwareProfile and GetBestRatedHost find profiles by filtering on Name, and a
        /// profile returned here shows the Name they match.
        /// </summary>
        [CLSCompliant(false)]
        public Collection<HardwareProfile> CollectHardwareProfiles()
        {
            Collection<PSObject> powershellOutput = new Collection<PSObject>();
            System.Activities.WorkflowInvoker.Invoke(
                new InvokePowerShell
                {
                    IsScript = true,
                    CommandText = @"Get-SCHardwareProfile",
                    Output = new System.Activities.OutArgument<Collection<PSObject>>(c => powershellOutput),
                    Runspace = new System.Activities.InOutArgument<Runspace>(c => Runspace)
                });

            return ConvertFromPSObjectCollection<HardwareProfile>(powershellOutput);
        }

        /// <summary>
        /// The fully qualified return type and the short ISO name in the conversion refer to the
        /// same type, which the using directive for the VMM namespace brings in.
        /// </summary>
        [CLSCompliant(false)]
        public Collection<Microsoft.SystemCenter.VirtualMachineManager.ISO> CollectIsos()
        {
            Collection<PSObject> powershellOutput = new Collection<PSObject>();
            System.Activities.WorkflowInvoker.Invoke(
                new InvokePowerShell
                {
                    IsScript = true,
                    CommandText = @"Get-SCISO",
                    Output = new System.Activities.OutArgument<Collection<PSObject>>(c => powershellOutput),
                    Runspace = new System.Activities.InOutArgument<Runspace>(c => Runspace)
                });

            return ConvertFromPSObjectCollection<ISO>(powershellOutput);
        }

        /// <summary>
        /// Unlike CollectHostVirtualNetworks, no host filter is applied, so networks with the same
        /// name on different hosts all appear. AddStandaloneVirtualNetwork tells them apart by host
        /// ID.
        /// </summary>
        [CLSCompliant(false)]
        public Collection<VirtualNetwork> CollectVirtualNetworks()
        {
            Collection<PSObject> powershellOutput = new Collection<PSObject>();
            System.Activities.WorkflowInvoker.Invoke(
                new InvokePowerShell
                {
                    IsScript = true,
                    CommandText = @"Get-SCVirtualNetwork",
                    Output = new System.Activities.OutArgument<Collection<PSObject>>(c => powershellOutput),
                    Runspace = new System.Activities.InOutArgument<Runspace>(c => Runspace)
                });

            return ConvertFromPSObjectCollection<VirtualNetwork>(powershellOutput);
        }

        /// <summary>
        /// Lists all logical networks. AddStandaloneLogicalNetwork matches against the Name of
        /// these objects, with no host filter either.
        /// </summary>
        [CLSCompliant(false)]
        public Collection<LogicalNetwork> CollectLogicalNetworks()
        {
            Collection<PSObject> powershellOutput = new Collection<PSObject>();
            System.Activities.WorkflowInvoker.Invoke(new InvokePowerShell
            {
                IsScript = true,
                CommandText = @"Get-SCLogicalNetwork",
                Output = new System.Activities.OutArgument<Collection<PSObject>>(c => powershellOutput),
                Runspace = new System.Activities.InOutArgument<Runspace>(c => Runspace)
            });

            return ConvertFromPSObjectCollection<LogicalNetwork>(powershellOutput);
        }

        /// <summary>
        /// Lists all VM templates. CreateVirtualMachineFromTemplate, RemoveVMTemplate and
        /// GetBestRatedHost find templates by filtering on Name.
        /// </summary>
        [CLSCompliant(false)]
        public Collection<Template> CollectTemplates()
        {
            Collection<PSObject> powershellOutput = new Collection<PSObject>();
            System.Activities.WorkflowInvoker.Invoke(new InvokePowerShell
            {
                IsScript = true,
                CommandText = @"Get-SCVMTemplate",
                Output = new System.Activities.OutArgument<Collection<PSObject>>(c => powershellOutput),
                Runspace = new System.Activities.InOutArgument<Runspace>(c => Runspace)
            });

            return ConvertFromPSObjectCollection<Template>(powershellOutput);
        }

        /// <summary>
        /// Lists all virtual hard disks known to the server. Only objects whose runtime type is
        /// exactly StandaloneVirtualHardDisk are kept; GetVMDisks applies the same filter to the
        /// disks of one VM.
        /// </summary>
        [CLSCompliant(false)]
        public Collection<StandaloneVirtualHardDisk> CollectVirtualHardDisks()
        {
            Collection<PSObject> powershellOutput = new Collection<PSObject>();
            System.Activities.WorkflowInvoker.Invoke(
                new InvokePowerShell
                {
                    IsScript = true,
                    CommandText = @"Get-SCVirtualHardDisk",
                    Output = new System.Activities.OutArgument<Collection<PSObject>>(c => powershellOutput),
                    Runspace = new System.Activities.InOutArgument<Runspace>(c => Runspace)
                });

            return ConvertFromPSObjectCollection<StandaloneVirtualHardDisk>(powershellOutput);
        }

        #endregion

        #region Perform Services

        public void SetVMPowerState(string virtualMachineUniqueId, string commandName)
        {
            // With an empty name, the by-name fallback finds a VM only if that VM's name is empty.
            SetVMPowerState(virtualMachineUniqueId, commandName, string.Empty);
        }

        /// <summary>
        /// The commandName values that are recognised are powerOn, powerOff, shutdown, pause and
        /// resume, mapped to Start-VM, Stop-VM, Shutdown-VM, Suspend-VM and Resume-VM. The lookup
        /// by ID, the fallback by name and the power cmdlet all run inside one script, so the whole
        /// change takes one round trip.
        /// </summary>
        [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        public void SetVMPowerState(string virtualMachineUniqueId, string commandName, string virtualMachineName)
        {
            // If commandName matches none of the cases, command stays empty and an empty script is
            // run, which does nothing. The match is case-sensitive, so "PowerOn" is not
            // recognised.
            string command = string.Empty;

            // A switch on a null string matches no case, so a null commandName behaves like an
            // unknown one and leaves command empty.
            switch (commandName)
            {
                case "powerOn":
                    // When nothing matches the ID, the script looks the VM up by name instead.
                    // Note that -ErrorAction Stop applies only to the power cmdlet, not to the
                    // lookups.
                    command = @"$vmToSetPower = Get-VM | where {$_.ID -eq $vmToSetPowerId}
                                                if ($vmToSetPower -eq $null){
                                                    # Could not get the VM by Id. Try to get it by name.
                                                    $vmToSetPower = Get-VM | where {$_.Name -eq $vmToSetPowerName}
                                                }
                                                Start-VM -VM $vmToSetPower -ErrorAction Stop";
                    break;
                // Same lookup as powerOn; only the final cmdlet differs. powerOff maps to Stop-VM
                // here, while shutdown below maps to Shutdown-VM, so the two names run different
                // cmdlets.
                case "powerOff":
                    command = @"$vmToSetPower = Get-VM | where {$_.ID -eq $vmToSetPowerId}
                                                if ($vmToSetPower -eq $null){
                                                    # Could not get the VM by Id. Try to get it by name.
                                                    $vmToSetPower = Get-VM | where {$_.Name -eq $vmToSetPowerName}
                                                }
                                                Stop-VM -VM $vmToSetPower -ErrorAction Stop";
                    break;
                case "shutdown":
                    command = @"$vmToSetPower = Get-VM | where {$_.ID -eq $vmToSetPowerId}
                                                if ($vmToSetPower -eq $null){
                                                    # Could not get the VM by Id. Try to get it by name.
                                                    $vmToSetPower = Get-VM | where {$_.Name -eq $vmToSetPowerName}
                                                }
                                                Shutdown-VM -VM $vmToSetPower -ErrorAction Stop";
                    break;
                // pause maps to Suspend-VM and resume below maps to Resume-VM. Both keep the same
                // ID-then-name lookup, so a VM renamed in the caller's records can still be found
                // by its ID.
                case "pause":
                    command = @"$vmToSetPower = Get-VM | where {$_.ID -eq $vmToSetPowerId}
                                                if ($vmToSetPower -eq $null){
                                                    # Could not get the VM by Id. Try to get it by name.
                                                    $vmToSetPower = Get-VM | where {$_.Name -eq $vmToSetPowerName}
                                                }
                                                Suspend-VM -VM $vmToSetPower -ErrorAction Stop";
                    break;
                case "resume":
                    command = @"$vmToSetPower = Get-VM | where {$_.ID -eq $vmToSetPowerId}
                                                if ($vmToSetPower -eq $null){
                                                    # Could not get the VM by Id. Try to get it by name.
                                                    $vmToSetPower = Get-VM | where {$_.Name -eq $vmToSetPowerName}
                                                }
                                                Resume-VM -VM $vmToSetPower -ErrorAction Stop";
                    break;
            }

            // No Output or Errors argument is bound, so nothing the script writes is returned to
            // the caller. The ID is bound through an InOutArgument and the name through an
            // InArgument, and this method reads neither one back.
            System.Activities.WorkflowInvoker.Invoke(
                new InvokePowerShell
                {
                    IsScript = true,
                    CommandText = new System.Activities.InArgument<string>(c => command),
                    Runspace = new System.Activities.InOutArgument<Runspace>(c => Runspace),
                    PowerShellVariables =
                    {
                        { "vmToSetPowerId", new System.Activities.InOutArgument<string>(c => virtualMachineUniqueId) },
                        { "vmToSetPowerName", new System.Activities.InArgument<string>(c => virtualMachineName) }
                    }
                });
        }

        /// <summary>
        /// Returns the numeric value of the VM's Status enum, or -1 when the VM is found neither by
        /// ID nor by name. When forceRepair is true and the state counts as failed, the VM is also
        /// dismissed through ResetMachineState.
        /// </summary>
        public int GetVMPowerState(string virtualMachineUniqueId, bool forceRepair, string virtualMachineName)
        {
            // The -1 default is also what comes back when the VM exists but has no Status, because
            // the script does not set $vmPowerStatus in that branch.
            int computerState = -1;
            // Set from $vmIsFailedState, which the script computes by passing the VM's Status to
            // VMStateHelper.IsFailedState. It stays false both when no VM is found and when the VM
            // has no status.
            bool isFailedState = false;
            // The doubled quotes in the verbatim string reach PowerShell as "", so that test
            // checks for an empty status. Example: a VM found by ID with a status writes
            // Status.value__, the integer behind the enum, into computerState; a VM found by
            // neither ID nor name writes -1 and false.
            System.Activities.WorkflowInvoker.Invoke(new InvokePowerShell
            {
                IsScript = true,
                CommandText = new System.Activities.InArgument<string>(c => @"$vmToGetPower = Get-VM | where {$_.ID -eq $vmToGetPowerId} 
                                                                    if ($vmToGetPower -eq $null){
                                                                        # Could not get the VM by Id. Try to get it by name.
                                                                        $vmToGetPower = Get-VM | where {$_.Name -eq $vmToGetPowerName}
                                                                    }                                                  
                                                                    if ($vmToGetPower -eq $null){
                                                                        # Could not get the VM by name either, return -1 as powerStatus
                                                                        $vmPowerStatus = -1
                                                                        $vmIsFailedState = $false
                                                                    }
                                                                    else {
                                                                        $vmStatus = $vmToGetPower.Status
                                                                        if (($vmStatus -eq $null) -or ($vmStatus -eq """")){
                                                                            # The machine has no status, there is an issue with SCVMM
	                                                                        $vmIsFailedState = $false
                                                                        }
                                                                        else{
                                                                            $vmPowerStatus = $vmToGetPower.Status.value__
                                                                            $vmIsFailedState = [Microsoft.VirtualManager.Utils.VMStateHelper]::IsFailedState($vmToGetPower.Status)
                                                                        }
                                                                    }"),
                Runspace = new System.Activities.InOutArgument<Runspace>(c => Runspace),
                PowerShellVariables =
                {
                    { "vmToGetPowerId", new System.Activities.InOutArgument<string>(c => virtualMachineUniqueId) },
                    { "vmToGetPowerName", new System.Activities.InOutArgument<string>(c => virtualMachineName) },
                    { "vmPowerStatus", new System.Activities.OutArgument<int>(c => computerState) },
                    { "vmIsFailedState", new System.Activities.OutArgument<bool>(c => isFailedState) },
                }
            });

            // The repair looks the VM up by ID only. A VM that was found through the name fallback
            // is not passed to Repair-VM.
            if (isFailedState)
            {
                if (forceRepair)
                {
                    ResetMachineState(virtualMachineUniqueId);
                }
            }

            // The value returned is the state read before any repair. A dismissal done through
            // ResetMachineState is not reflected in it, so callers need another GetVMPowerState
            // call to see the new state.
            return computerState;
        }

        /// <summary>
        /// The hardware profile is looked up by name. When several profiles share that name,
        /// $hardwareProfile holds all of them.
        /// </summary>
        public void CreateVMTemplate(string name, string hardwareProfileName, Guid jobGroupId)
        {
            // The template is created with -NoCustomization and a fixed description, and it joins
            // the job group jobGroupId. RemoveVMTemplate later finds it by the same name, so the
            // name passed here is the key for cleanup.
            System.Activities.WorkflowInvoker.Invoke(new InvokePowerShell
            {
                IsScript = true,
                CommandText = new System.Activities.InArgument<string>(c => @"$hardwareProfile = Get-HardwareProfile | where {$_.Name -eq $hardwareProfileName}
                                                        New-SCVMTemplate -Name $templateName -Description ""Temporary VMTemplate"" -HardwareProfile $hardwareProfile -JobGroup $jobGroupId -NoCustomization"),
                Runspace = new System.Activities.InOutArgument<Runspace>(c => Runspace),
                PowerShellVariables =
                {
                    { "jobGroupId", new System.Activities.InArgument<Guid>(c => jobGroupId) },
                    { "templateName", new System.Activities.InArgument<string>(c => name) },
                    { "hardwareProfileName", new System.Activities.InArgument<string>(c => hardwareProfileName) }
                }
            });
        }

        /// <summary>
        /// The script stores the new profile in $newHardwareProfile and writes its ID to
        /// $hardwareProfileId, which the method returns.
        /// </summary>
        public string CreateHardwareProfile(string name, int cpuCount, long memoryInMB, Guid jobGroupId)
        {
            // Empty here is what the caller receives unless the script writes $hardwareProfileId.
            string hardwareProfileId = string.Empty;

            // The CPU count and memory size are passed straight through as variables, with no
            // range check here. For example, cpuCount 2 and memoryInMB 4096 become -CPUCount 2
            // -MemoryMB 4096. The second line turns the new profile's ID into a string so that it
            // fits the string binding.
            System.Activities.WorkflowInvoker.Invoke(new InvokePowerShell
            {
                IsScript = true,
                CommandText = new System.Activities.InArgument<string>(c => 
                    @"$newHardwareProfile = New-HardwareProfile -Name $profileName -Description ""Temporary HardwareProfile"" -CPUCount $cpuCount -MemoryMB $memoryInMb -JobGroup $jobGroupId
                                                    $hardwareProfileId = $newHardwareProfile.ID.ToString()"),
                Runspace = new System.Activities.InOutArgument<Runspace>(c => Runspace),
                PowerShellVariables =
                {
                    { "profileName", new System.Activities.InArgument<string>(c => name) },
                    { "jobGroupId", new System.Activities.InArgument<Guid>(c => jobGroupId) },
                    { "cpuCount", new System.Activities.InArgument<int>(c => cpuCount) },
                    { "memoryInMb", new System.Activities.InArgument<long>(c => memoryInMB) },
                    { "hardwareProfileId", new System.Activities.OutArgument<string>(c => hardwareProfileId) }
                }
            });

            return hardwareProfileId;
        }

        /// <summary>
        /// Removal is by name. When nothing matches, $template is null and Remove-SCVMTemplate
        /// receives null.
        /// </summary>
        public void RemoveVMTemplate(string templateName)
        {
            System.Activities.WorkflowInvoker.Invoke(new InvokePowerShell
            {
                IsScript = true,
                CommandText = new System.Activities.InArgument<string>(c => @"$template = Get-SCVMTemplate | where {$_.Name -eq $templateName}
                                                        Remove-SCVMTemplate -Template $template"),
                Runspace = new System.Activities.InOutArgument<Runspace>(c => Runspace),
                PowerShellVariables =
                {
                    { "templateName", new System.Activities.InOutArgument<string>(c => templateName) }
                }
            });
        }

        /// <summary>
        /// The lookup works the same way as in RemoveVMTemplate: every profile whose Name equals
        /// the argument is passed to Remove-SCHardwareProfile. An unknown name passes null and a
        /// shared name passes all matches.
        /// </summary>
        public void RemoveHardwareProfile(string hardwareProfileName)
        {
            System.Activities.WorkflowInvoker.Invoke(new InvokePowerShell
            {
                IsScript = true,
                CommandText = new System.Activities.InArgument<string>(c => @"$hardwareProfile = Get-SCHardwareProfile | where {$_.Name -eq $hardwareProfileName}
                                                            Remove-SCHardwareProfile -HardwareProfile $hardwareProfile"),
                Runspace = new System.Activities.InOutArgument<Runspace>(c => Runspace),
                PowerShellVariables =
                {
                    { "hardwareProfileName", new System.Activities.InOutArgument<string>(c => hardwareProfileName) }
                }
            });
        }

        /// <summary>
        /// Only the ID is tried, with no fallback to the name as in SetVMPowerState. If the id
        /// matches no VM, $vm is null when Set-VM runs. ownerName is handed to -Owner as given.
        /// </summary>
        public void SetVMOwner(string virtualMachineUniqueId, string ownerName)
        {
            System.Activities.WorkflowInvoker.Invoke(
                new InvokePowerShell
                {
                    IsScript = true,
                    CommandText = new System.Activities.InArgument<string>(c => @"$vm = Get-VM | where {$_.ID -eq $vmId}
                                                    Set-VM -VM $vm -Owner $ownerName"),
                    Runspace = new System.Activities.InOutArgument<Runspace>(c => Runspace),
                    PowerShellVariables =
                    {
                        { "vmId", new System.Activities.InOutArgument<string>(c => virtualMachineUniqueId) },
                        { "ownerName", new System.Activities.InArgument<string>(c => ownerName) }
                    }
                });
        }

        /// <summary>
        /// Maps the slot id of each network adapter to its MAC address. Dictionary.Add throws if
        /// two adapters report the same SlotId.
        /// </summary>
        public Dictionary<int, string> GetVMMacAddresses(string virtualMachineUniqueId)
        {
            Collection<VirtualNetworkAdapter> vmVirtualNetworkAdapters = new Collection<VirtualNetworkAdapter>();
            Collection<PSObject> powershellOutput = new Collection<PSObject>();

            // The second statement, $vm.VirtualNetworkAdapters, has no assignment, so the adapters
            // are written to the pipeline, and the Output argument collects them for the
            // conversion below.
            System.Activities.WorkflowInvoker.Invoke(new InvokePowerShell
            {
                IsScript = true,
                CommandText = new System.Activities.InArgument<string>(c => @"$vm = Get-VM | where {$_.ID -eq $vmId}
                                                    $vm.VirtualNetworkAdapters"),
                Runspace = new System.Activities.InOutArgument<Runspace>(c => Runspace),
                Output = new System.Activities.OutArgument<Collection<PSObject>>(c => powershellOutput),
                PowerShellVariables =
                {
                    { "vmId", new System.Activities.InOutArgument<string>(c => virtualMachineUniqueId) }
                }
            });

            // Adapters of any other runtime type are dropped, so the dictionary can have fewer
            // entries than the VM has adapters.
            vmVirtualNetworkAdapters = ConvertFromPSObjectCollection<VirtualNetworkAdapter>(powershellOutput);

            Dictionary<int, string> macAddressesForNetworkCards = new Dictionary<int, string>();
            foreach (VirtualNetworkAdapter virtualNetworkAdapter in vmVirtualNetworkAdapters)
            {
                // Example: a VM with adapters in slots 0 and 1 gives a dictionary with keys 0 and
                // 1, each holding that adapter's MACAddress value as VMM reports it.
                macAddressesForNetworkCards.Add(virtualNetworkAdapter.SlotId, virtualNetworkAdapter.MACAddress);
            }

            return macAddressesForNetworkCards;
        }

        /// <summary>
        /// The four device codes are passed as an int array in the given order, first to fourth,
        /// straight to -BootOrder.
        /// </summary>
        public void SetVMBootOrder(string virtualMachineUniqueId, int device1, int device2, int device3, int device4)
        {
            // The int array is built when the activity runs and arrives in PowerShell as a
            // four-element array. For example, codes 2, 0, 1, 3 reach -BootOrder in exactly that
            // order. The VM is looked up by ID only.
            System.Activities.WorkflowInvoker.Invoke(new InvokePowerShell
            {
                IsScript = true,
                CommandText = new System.Activities.InArgument<string>(c => @"$vm = Get-VM | where {$_.ID -eq $vmId}
                                                    Set-VM -VM $vm -BootOrder $bootSequence"),
                Runspace = new System.Activities.InOutArgument<Runspace>(c => Runspace),
                PowerShellVariables =
                {
                    { "vmId", new System.Activities.InOutArgument<string>(c => virtualMachineUniqueId) },
                    { "bootSequence", new System.Activities.InArgument<int[]>(c => new int[] { device1, device2, device3, device4 }) },
                }
            });
        }

        /// <summary>
        /// Returns the new VHD ID only when a disk is created for an existing VM. In the unattached
        /// IDE case and in the existing-VHD case, diskId stays empty.
        /// </summary>
        public string AddVirtualDiskDrive(string vhdName, string path, string diskFileName, int busNumber, int lunNumber, 
            int diskSizeGB, bool isDynamic, string virtualMachineUniqueId, Guid jobGroupId)
        {
            string diskId = string.Empty;

            string commandText = string.Empty;

            #region Create Standalone Virtual Disk Drives

            // With no vhdName, a new blank VHD is created. With no VM id, the drive is an
            // unattached IDE drive added to the job group; otherwise it is a SCSI drive on the VM.
            if (string.IsNullOrEmpty(vhdName))
            {
                // With no VM, -IDE and -JobGroup queue the drive in the job group; with a VM,
                // -SCSI and -VM attach it straight to the VM. The size in MB comes from
                // diskSizeMB, bound below as diskSizeGB * 1024, so 40 GB becomes 40960 MB.
                // -VolumeType None is passed in both forms.
                commandText = string.IsNullOrEmpty(virtualMachineUniqueId) ?
                    "$diskDrive = New-SCVirtualDiskDrive -Bus $busNumber -FileName $fileName -IDE -JobGroup $jobGroupId -LUN $lunNumber -VirtualHardDiskSizeMB $diskSizeMB -VolumeType None -Path $path " :
                    @"$vm = Get-VM | where {$_.ID -eq $vmId}
                                                                $diskDrive = New-SCVirtualDiskDrive -Bus $busNumber -FileName $fileName -SCSI -VM $vm -LUN $lunNumber -VirtualHardDiskSizeMB $diskSizeMB -VolumeType None -Path $path ";


                // Each fragment ends with a space so that the next switch appended stays a
                // separate token.
                commandText += isDynamic ? "-Dynamic " : "-Fixed ";

                // Only the attached form reads the new disk's ID back. The verbatim string starts
                // with a line break, so the assignment runs as a separate statement after
                // New-SCVirtualDiskDrive and is not taken as more arguments to it.
                commandText += 
                    string.IsNullOrEmpty(virtualMachineUniqueId) ? string.Empty :
                    @"
                                                                $diskId = $diskDrive.VirtualHardDisk.ID.ToString()";
            }

            #endregion

            #region Create Stand Alone Virtual Disk Drive with Existing VHD

            else
            {
                // Attaches an existing VHD found by name and then grows it to diskSizeGB. This
                // branch never uses the VM id.
                commandText = 
                    @"$vhd = Get-SCVirtualHardDisk -Name $vhdName
                                                            $diskDrive = New-SCVirtualDiskDrive -Bus $busNumber -FileName $fileName -IDE -JobGroup $jobGroupId -LUN $lunNumber -VirtualHardDisk $vhd
                                                            Expand-SCVirtualDiskDrive -VIrtualDiskDrive $diskDrive -JobGroup $jobGroupId -VirtualHardDiskSizeGB $diskSizeGB ";

                // The switch is appended to the end of the script, after -VirtualHardDiskSizeGB,
                // so it applies to Expand-SCVirtualDiskDrive and not to the drive creation.
                // Without the trailing space on the previous fragment, the two tokens would run
                // together.
                commandText += isDynamic ? "-Dynamic " : "-Fixed ";

            }
            #endregion


            // CommandText gets the finished string as a constant InArgument rather than a lambda,
            // because the text is complete before the workflow starts. Every variable is bound in
            // every branch, and a branch's script simply never reads the ones it does not use.
            // diskSizeGB and diskSizeMB both go in, one for each sizing parameter.
            System.Activities.WorkflowInvoker.Invoke(new InvokePowerShell
            {
                IsScript = true,
                CommandText = new System.Activities.InArgument<string>(commandText),
                Runspace = new System.Activities.InOutArgument<Runspace>(c => Runspace),
                PowerShellVariables =
                {
                    { "vmId", new System.Activities.InArgument<string>(c => virtualMachineUniqueId) },
                    { "jobGroupId", new System.Activities.InArgument<Guid>(c => jobGroupId) },
                    { "busNumber", new System.Activities.InArgument<int>(c => busNumber) },
                    { "lunNumber", new System.Activities.InArgument<int>(c => lunNumber) },
                    { "fileName", new System.Activities.InArgument<string>(c => diskFileName) },
                    { "path", new System.Activities.InArgument<string>(c => path) },
                    { "vhdName", new System.Activities.InArgument<string>(c => vhdName) },
                    { "diskSizeGB", new System.Activities.InArgument<int>(c => diskSizeGB) },
                    { "diskSizeMB", new System.Activities.InArgument<int>(c => diskSizeGB * 1024) },
                    { "diskId", new System.Activities.InOutArgument<string>(c => diskId) }
                }
            });

            return diskId;
        }

        /// <summary>
        /// A null isoName creates an empty drive. An empty string still takes the ISO branch. The
        /// drive is created asynchronously, so it may not exist yet when this call returns.
        /// </summary>
        public void AddVirtualDvdDrive(string isoName, int busNumber, int lunNumber, Guid jobGroupId)
        {
            // The ternary chooses the script text while the activity is being built, so isoName is
            // tested once per call. In the ISO branch, the image is looked up by name in the same
            // script, and a name that matches nothing gives $iso the value $null.
            System.Activities.WorkflowInvoker.Invoke(new InvokePowerShell
            {
                IsScript = true,
                CommandText = new System.Activities.InArgument<string>(
                    isoName != null ?
                    @"$iso = Get-SCISO -Name $isoName
                                                            New-SCVirtualDVDDrive -Bus $busNumber -JobGroup $jobGroupId -LUN $lunNumber -ISO $iso -RunAsynchronously" :
                    @"New-SCVirtualDVDDrive -Bus $busNumber -JobGroup $jobGroupId -LUN $lunNumber -RunAsynchronously"),
                Runspace = new System.Activities.InOutArgument<Runspace>(c => Runspace),
                PowerShellVariables =
                {
                    { "jobGroupId", new System.Activities.InOutArgument<Guid>(c => jobGroupId) },
                    { "busNumber", new System.Activities.InOutArgument<int>(c => busNumber) },
                    { "lunNumber", new System.Activities.InOutArgument<int>(c => lunNumber) },
                    { "isoName", new System.Activities.InOutArgument<string>(c => isoName) }
                }
            });
        }

        /// <summary>
        /// Builds a NIC on the named virtual network of a single host, matched by both name and
        /// host ID. A non-empty MAC gives a static address; otherwise the address is dynamic.
        /// </summary>
        public void AddStandaloneVirtualNetwork(string networkName, string hostId, Guid jobGroupId, 
            bool isSynthetic, string macAddress)
        {
            // Filtering on VMHost.ID as well as Name keeps networks with the same name on other
            // hosts out of $network. The adapter is created with network optimisation and MAC
            // spoofing turned off and is queued under jobGroupId, so it joins the VM only through
            // the job group.
            string commandText = 
                @"$network =  Get-SCVirtualNetwork | where {$_.Name -eq $networkName -and $_.VMHost.ID -eq $hostId}
                                                            New-SCVirtualNetworkAdapter -VirtualNetwork $network -VMNetworkOptimizationEnabled $false -MACAddressesSpoofingEnabled $false -JobGroup $jobGroupId ";

            // Without -Synthetic, the adapter is created as the emulated (legacy) type.
            commandText = isSynthetic ? commandText + "-Synthetic " : commandText;

            // A non-empty macAddress adds -MACAddress $macAddress -PhysicalAddressType Static,
            // while null or empty adds -PhysicalAddressType Dynamic. The MAC itself reaches the
            // script as a variable and is never pasted into the text, so only the switch names
            // change with the input.
            commandText = !string.IsNullOrEmpty(macAddress) ?
                commandText + "-MACAddress $macAddress -PhysicalAddressType Static " :
                commandText + "-PhysicalAddressType Dynamic ";

            // macAddress is bound even in the dynamic case. The script then never reads it, so a
            // null value there does no harm.
            System.Activities.WorkflowInvoker.Invoke(
                new InvokePowerShell
                {
                    IsScript = true,
                    CommandText = new System.Activities.InArgument<string>(commandText),
                    Runspace = new System.Activities.InOutArgument<Runspace>(c => Runspace),
                    PowerShellVariables =
                    {
                        { "hostId", new System.Activities.InOutArgument<string>(c => hostId) }, 
                        { "jobGroupId", new System.Activities.InOutArgument<Guid>(c => jobGroupId) },
                        { "networkName", new System.Activities.InOutArgument<string>(c => networkName) },
                        { "macAddress", new System.Activities.InArgument<string>(c => macAddress) }
                    }
                });
        }

        /// <summary>
        /// Matches the logical network by name only, with no host filter.
        /// </summary>
        public void AddStandaloneLogicalNetwork(string networkName, Guid jobGroupId, bool isSynthetic, string macAddress)
        {
            // When several logical networks share the name, $network holds all of them, because
            // the filter matches on Name alone.
            string commandText =
                    @"$network =  Get-SCLogicalNetwork | where {$_.Name -eq $networkName}
                                                            New-SCVirtualNetworkAdapter -LogicalNetwork $network -VMNetworkOptimizationEnabled $false -MACAddressesSpoofingEnabled $false -JobGroup $jobGroupId ";

            commandText = isSynthetic ? commandText + "-Synthetic " : commandText;

            // This follows the same static or dynamic rule as AddStandaloneVirtualNetwork: the
            // -MACAddress switch is added only when macAddress is not null or empty.
            commandText = !string.IsNullOrEmpty(macAddress) ?
                commandText + "-MACAddress $macAddress -PhysicalAddressType Static " :
                commandText + "-PhysicalAddressType Dynamic ";

            System.Activities.WorkflowInvoker.Invoke(new InvokePowerShell
            {
                IsScript = true,
                CommandText = new System.Activities.InArgument<string>(commandText),
                Runspace = new System.Activities.InOutArgument<Runspace>(c => Runspace),
                PowerShellVariables =
                {
                    { "jobGroupId", new System.Activities.InOutArgument<Guid>(c => jobGroupId) },
                    { "networkName", new System.Activities.InOutArgument<string>(c => networkName) },
                    { "macAddress", new System.Activities.InArgument<string>(c => macAddress) }
                }
            });
        }

        /// <summary>
        /// The script text is the same as in AddStandaloneVirtualNetwork. The cluster case works
        /// only by passing the ID of the child host.
        /// </summary>
        public void AddClusterVirtualNetworkAdapter(string networkName, string childHostId, Guid jobGroupId, bool isSynthetic, string macAddress)
        {
            // childHostId is bound to $hostId, so the virtual network is picked from that single
            // cluster node, matched on both name and host.
            string commandText =
                    @"$network =  Get-SCVirtualNetwork | where {$_.Name -eq $networkName -and $_.VMHost.ID -eq $hostId}
                                                            New-SCVirtualNetworkAdapter -VirtualNetwork $network -VMNetworkOptimizationEnabled $false -MACAddressesSpoofingEnabled $false -JobGroup $jobGroupId ";

            commandText = isSynthetic ? commandText + "-Synthetic " : commandText;

            commandText = !string.IsNullOrEmpty(macAddress) ?
                commandText + "-MACAddress $macAddress -PhysicalAddressType Static " :
                commandText + "-PhysicalAddressType Dynamic ";

            System.Activities.WorkflowInvoker.Invoke(
                new InvokePowerShell
                {
                    IsScript = true,
                    CommandText = new System.Activities.InArgument<string>(commandText),
                    Runspace = new System.Activities.InOutArgument<Runspace>(c => Runspace),
                    PowerShellVariables =
                    {
                        { "hostId", new System.Activities.InOutArgument<string>(c => childHostId) }, 
                        { "jobGroupId", new System.Activities.InOutArgument<Guid>(c => jobGroupId) },
                        { "networkName", new System.Activities.InOutArgument<string>(c => networkName) },
                        { "macAddress", new System.Activities.InArgument<string>(c => macAddress) }
                    }
                });
        }

        /// <summary>
        /// Clears the media in every DVD drive of the VM. The jobGroupId variable is set but the
        /// script never reads it.
        /// </summary>
        public void EjectCD(string virtualMachineUniqueId)
        {
            // Every DVD drive of the VM is piped into Set-SCVirtualDVDDrive -NoMedia. A VM with no
            // DVD drive sends nothing down the pipe, so Set-SCVirtualDVDDrive is never invoked.
            System.Activities.WorkflowInvoker.Invoke(new InvokePowerShell
            {
                IsScript = true,
                CommandText = new System.Activities.InArgument<string>(c =>
                    @"$vm = Get-VM | where {$_.ID -eq $vmId}
                                                    Get-SCVirtualDVDDrive -VM $vm | Set-SCVirtualDVDDrive -NoMedia"),
                Runspace = new System.Activities.InOutArgument<Runspace>(c => Runspace),
                PowerShellVariables =
                    {
                        { "vmId", new System.Activities.InOutArgument<string>(c => virtualMachineUniqueId) }, 
                        { "jobGroupId", new System.Activities.InArgument<Guid>(c => Guid.NewGuid()) }
                    }
            });
        }

        [SuppressMessage("Microsoft.Globalization", "CA1300:SpecifyMessageLanguage")]
        public void InstallTools(string virtualMachineUniqueId)
        {
            // Filled from the activity's error stream. Any non-fatal error, even a warning-level
            // one, turns into an exception with no message.
            Collection<ErrorRecord> errors = new Collection<ErrorRecord>();
            // Set-VM with -InstallVirtualizationGuestServices $True asks the server to install
            // guest services on the VM matched by ID. Binding the Errors argument is what lets the
            // check below see errors the script reported without throwing.
            System.Activities.WorkflowInvoker.Invoke(new InvokePowerShell
            {
                IsScript = true,
                CommandText = new System.Activities.InArgument<string>(c => 
                    @"$vm = Get-VM | where {$_.ID -eq $vmId}
                                                Set-VM -VM $vm -InstallVirtualizationGuestServices $True"),
                Runspace = new System.Activities.InOutArgument<Runspace>(c => Runspace),
                PowerShellVariables =
                {
                    { "vmId", new System.Activities.InOutArgument<string>(c => virtualMachineUniqueId) }
                },
                Errors = new System.Activities.OutArgument<Collection<ErrorRecord>>(c => errors)
            });


            // InvalidOperationException is thrown with no message, so the details in errors do not
            // reach the caller.
            if (errors.Count() > 0)
            {
                throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// Repair-VM -Dismiss clears the failed state without retrying the failed job.
        /// </summary>
        public void ResetMachineState(string virtualMachineUniqueId)
        {

            // GetVMPowerState calls this when forceRepair is set and the VM is in a failed state.
            // It can also be called on its own with just the VM ID, since there is no fallback to
            // the name.
            System.Activities.WorkflowInvoker.Invoke(
                new InvokePowerShell
                {
                    IsScript = true,
                    CommandText = new System.Activities.InArgument<string>(c => @"$vm = Get-VM | where {$_.ID -eq $vmId}
                                                    Repair-VM -VM $vm -Dismiss"),
                    Runspace = new System.Activities.InOutArgument<Runspace>(c => Runspace),
                    PowerShellVariables =
                    {
                        { "vmId", new System.Activities.InOutArgument<string>(c => virtualMachineUniqueId) }
                    }
                });
        }

        [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        public void UpdateDescription(string virtualMachineUniqueId, string description)
        {
            // Both null and empty descriptions are replaced with the default text, so a
            // description cannot be cleared through this method.
            if (String.IsNullOrEmpty(description))
            {
                // The default text is built only from fixed strings, with the invariant culture,
                // so it reads the same on every machine. Both CreateVirtualMachine methods fill an
                // empty description with the same text.
                description = string.Format(CultureInfo.InvariantCulture, 
                    "Provisioned by {0} {1}", "EvteTo", "vCAC");
            }

            // An unmatched vmId leaves $vm null, as in the other methods that look a VM up by ID
            // only.
            System.Activities.WorkflowInvoker.Invoke(new InvokePowerShell
            {
                IsScript = true,
                CommandText = new System.Activities.InArgument<string>(c => @"$vm = Get-VM | where {$_.ID -eq $vmId}
                                                    Set-VM -VM $vm -Description $description"),
                Runspace = new System.Activities.InOutArgument<Runspace>(c => Runspace),
                PowerShellVariables =
                {
                    { "vmId", new System.Activities.InArgument<string>(c => virtualMachineUniqueId) }, 
                    { "description", new System.Activities.InArgument<string>(c => description) }
                }
            });
        }

        /// <summary>
        /// Removes adapters that are attached to no network, as well as adapters whose virtual
        /// network and logical network name both appear nowhere in assignedNetworks. Because -and
        /// binds tighter than -or in PowerShell, the check reads as (none attached) or (neither
        /// listed).
        /// </summary>
        public void RemoveUnusedNetworks(string virtualMachineId, Collection<string> assignedNetworks, Guid jobGroupId)
        {
            // assignedNetworks is copied to a List<string> when the activity runs, so the script
            // receives a plain list for -contains; a null collection makes ToList throw at that
            // point. Example: an adapter whose logical network name is in the list fails the
            // second test and, being attached, is kept. % is ForEach-Object, and each removal is
            // queued under jobGroupId.
            System.Activities.WorkflowInvoker.Invoke(new InvokePowerShell
            {
                IsScript = true,
                CommandText = new System.Activities.InArgument<string>(c => 
                    @"$vmNetworkAdapters = Get-SCVirtualNetworkAdapter -VM (Get-VM | where {$_.ID -eq $vmId})
                                                        $vmNetworkAdapters | where {((!$_.VirtualNetwork) -and (!$_.LogicalNetwork)) -or (!($assignedNetworks -contains $_.VirtualNetwork)) -and (!($assignedNetworks -contains $_.LogicalNetwork.Name))} | % {Remove-SCVirtualNetworkAdapter -VirtualNetworkAdapter $_ -JobGroup $jobGroupId}"),
                Runspace = new System.Activities.InOutArgument<Runspace>(c => Runspace),
                PowerShellVariables =
                {
                    { "jobGroupId", new System.Activities.InArgument<Guid>(c => jobGroupId) },
                    { "vmId", new System.Activities.InArgument<string>(c => virtualMachineId) },
                    { "assignedNetworks", new System.Activities.InArgument<List<string>>(c => assignedNetworks.ToList()) }
                }
            });
        }

        /// <summary>
        /// Only grows the drive on bus 0, LUN 0. It never shrinks it, and a requested size equal to
        /// or below the current MaximumSize does nothing.
        /// </summary>
        [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        [SuppressMessage("Microsoft.Globalization", "CA1307:SpecifyStringComparison")]
        public void SetPrimaryDiskSize(string virtualMachineId, int diskSizeGB)
        {
            // 1073741824 is 1024 * 1024 * 1024, so the comparison runs in bytes against
            // MaximumSize. Example: diskSizeGB 60 gives 64424509440; a disk whose MaximumSize is
            // 53687091200 is expanded, while one already at 64424509440 is not. If no drive sits
            // on bus 0, LUN 0, $vdd is null.
            System.Activities.WorkflowInvoker.Invoke(new InvokePowerShell
            {
                IsScript = true,
                CommandText = new System.Activities.InArgument<string>(c => 
                    @"$vm = Get-VM | where {$_.ID -eq $vmId}
                                                    $vdd = Get-SCVirtualDiskDrive -VM $vm | where {$_.Bus -eq 0 -and $_.Lun -eq 0}
                                                    if ($diskSizeGB*1073741824 -gt $vdd.VirtualHardDisk.MaximumSize) {
                                                    Expand-SCVirtualDiskDrive -VirtualDiskDrive $vdd -VirtualHardDiskSizeGB $diskSizeGB
                                                    }"),
                Runspace = new System.Activities.InOutArgument<Runspace>(c => Runspace),
                PowerShellVariables =
                {
                    { "vmId", new System.Activities.InArgument<string>(c => virtualMachineId) }, 
                    { "diskSizeGB", new System.Activities.InArgument<int>(c => diskSizeGB) }
                }
            });
        }

        /// <summary>
        /// Always asks for adapter ID 7. Whether that ID is free on the VM is not checked here.
        /// </summary>
        public void AddVirtualScsiAdapter(string virtualMachineUniqueId)
        {
            // The VM is found by ID only. -ShareVirtualScsiAdapter $false creates the adapter as
            // not shared.
            System.Activities.WorkflowInvoker.Invoke(new InvokePowerShell
            {
                IsScript = true,
                CommandText = new System.Activities.InArgument<string>(c => 
                    @"$vm = Get-VM | where {$_.ID -eq $vmId}
                                                        New-SCVirtualScsiAdapter -VM $vm -AdapterID 7 -ShareVirtualScsiAdapter $false "),
                Runspace = new System.Activities.InOutArgument<Runspace>(c => Runspace),
                PowerShellVariables =
                {
                    { "vmId", new System.Activities.InArgument<string>(c => virtualMachineUniqueId) }
                }
            });
        }

        /// <summary>
        /// Calling Set-VM with only -JobGroup commits the queued changes made under jobGroupId to
        /// the VM.
        /// </summary>
        public void SaveVMChanges(string virtualMachineId, Guid jobGroupId)
        {
            // This call comes after the methods that queue changes under the same jobGroupId, such
            // as the adapter and drive methods and RemoveUnusedNetworks. Until it runs, the
            // changes they queue are not applied to the VM.
            System.Activities.WorkflowInvoker.Invoke(new InvokePowerShell
            {
                IsScript = true,
                CommandText = new System.Activities.InArgument<string>(c => 
                    @"$vm = Get-VM | where {$_.ID -eq $vmId}
                                                    Set-VM -VM $vm -JobGroup $jobGroupId"),
                Runspace = new System.Activities.InOutArgument<Runspace>(c => Runspace),
                PowerShellVariables =
                {
                    { "jobGroupId", new System.Activities.InArgument<Guid>(c => jobGroupId) },
                    { "vmId", new System.Activities.InArgument<string>(c => virtualMachineId) }
                }
            });    
        }

        public void RefreshVM(string virtualMachineId)
        {
            // Refresh-VM asks the server to read the VM's data again. Nothing is returned, so
            // callers read the new values with a later call such as GetVMPowerState.
            System.Activities.WorkflowInvoker.Invoke(new InvokePowerShell
            {
                IsScript = true,
                CommandText = new System.Activities.InArgument<string>(c => @"$vm = Get-VM | where {$_.ID -eq $vmId}
                                                    Refresh-VM -VM $vm"),
                Runspace = new System.Activities.InOutArgument<Runspace>(c => Runspace),
                PowerShellVariables =
                {
                    { "vmId", new System.Activities.InArgument<string>(c => virtualMachineId) }
                }
            });  
        }

        [CLSCompliant(false)]
        public Collection<StandaloneVirtualHardDisk> GetVMDisks(string virtualMachineId)
        {
            Collection<PSObject> powershellOutput = new Collection<PSObject>();
            // Get-SCVirtualHardDisk -VM returns the disks attached to the VM. Only objects whose
            // runtime type is exactly StandaloneVirtualHardDisk survive the conversion, as in
            // CollectVirtualHardDisks.
            System.Activities.WorkflowInvoker.Invoke(new InvokePowerShell
            {
                IsScript = true,
                CommandText = new System.Activities.InArgument<string>(c => 
                    @"$vm = Get-VM | where {$_.ID -eq $vmId}
                                                    Get-SCVirtualHardDisk -VM $vm"),
                Runspace = new System.Activities.InOutArgument<Runspace>(c => Runspace),
                Output = new System.Activities.OutArgument<Collection<PSObject>>(c => powershellOutput),
                PowerShellVariables =
                {
                    { "vmId", new System.Activities.InArgument<string>(c => virtualMachineId) }
                }
            });

            return ConvertFromPSObjectCollection<StandaloneVirtualHardDisk>(powershellOutput);
        }

        /// <summary>
        /// Only the string "true", in any case, selects dynamic. Every other value, including an
        /// empty string, selects fixed. A null diskType throws NullReferenceException.
        /// </summary>
        public void ConvertVirtualDiskDrives(string virtualMachineUniqueId, string diskType)
        {
            string commandText = @"$vm = Get-VM | where {$_.ID -eq $vmId}
                                                    Get-SCVirtualDiskDrive -VM $vm | Convert-VirtualDiskDrive ";

            // Example: "True" and "TRUE" both give -Dynamic, while "yes" or "1" give -Fixed. The
            // switch applies to every drive piped from Get-SCVirtualDiskDrive, so all disks of the
            // VM are converted the same way.
            commandText += (diskType.ToUpperInvariant() == "TRUE") ? "-Dynamic " : "-Fixed ";

            System.Activities.WorkflowInvoker.Invoke(new InvokePowerShell
            {
                IsScript = true,
                CommandText = new System.Activities.InArgument<string>(commandText),
                Runspace = new System.Activities.InOutArgument<Runspace>(c => Runspace),
                PowerShellVariables =
                {
                    { "vmId", new System.Activities.InArgument<string>(c => virtualMachineUniqueId) }
                }
            }); 
        }

        /// <summary>
        /// With no DVD drive, one is created at bus 0, LUN 1 and driveNumber is ignored. With
        /// exactly one drive, that drive is used. With several, driveNumber is a zero-based index
        /// into them.
        /// </summary>
        public void MountVirtualDvdDrive(string virtualMachineUniqueId, int driveNumber, string isoName)
        {
            // When Get-SCVirtualDVDDrive returns a single drive, PowerShell hands it over as that
            // object and not as an array, so the type-name check tells one drive from several
            // before indexing. A driveNumber beyond the array yields $null, which then goes to
            // -VirtualDVDDrive. An isoName that matches nothing gives $iso the value $null.
            System.Activities.WorkflowInvoker.Invoke(new InvokePowerShell
            {
                IsScript = true,
                CommandText = new System.Activities.InArgument<string>(c => 
                    @"$vm = Get-VM | where {$_.ID -eq $vmId}
                                                        $dvdDrives = Get-SCVirtualDVDDrive -VM $vm

                                                        if ($dvdDrives -eq $null) {
	                                                        $dvdDrive = New-SCVirtualDVDDrive -Bus 0  -LUN 1 -VM $vm
                                                        }
                                                        elseif ($dvdDrives.GetType().Name -eq 'VirtualDVDDrive') {
	                                                        $dvdDrive = $dvdDrives
                                                        }
                                                        else {
	                                                        $dvdDrive = $dvdDrives[$driveNumber]
                                                        }

                                                        $iso = Get-SCISO -Name $isoName
                                                        Set-SCVirtualDVDDrive -VirtualDVDDrive $dvdDrive -ISO $iso"),
                Runspace = new System.Activities.InOutArgument<Runspace>(c => Runspace),
                PowerShellVariables =
                {
                    { "vmId", new System.Activities.InArgument<string>(c => virtualMachineUniqueId) }, 
                    { "driveNumber", new System.Activities.InArgument<int>(c => driveNumber) },
                    { "isoName", new System.Activities.InArgument<string>(c => isoName) }
                }
            }); 

        }

        public void RemoveVirtualDvdDrives(string virtualMachineUniqueId)
        {
            // Every DVD drive of the VM is piped to Remove-SCVirtualDVDDrive, so the VM ends up
            // with none. A later MountVirtualDvdDrive then creates a new drive at bus 0, LUN 1.
            System.Activities.WorkflowInvoker.Invoke(new InvokePowerShell
            {
                IsScript = true,
                CommandText = new System.Activities.InArgument<string>(c => 
                    @"$vm = Get-VM | where {$_.ID -eq $vmId}
                                                                Get-SCVirtualDVDDrive -VM $vm | Remove-SCVirtualDVDDrive"),
                Runspace = new System.Activities.InOutArgument<Runspace>(c => Runspace),
                PowerShellVariables =
                {
                    { "vmId", new System.Activities.InOutArgument<string>(c => virtualMachineUniqueId) }
                }
            }); 
        }

        /// <summary>
        /// Removes virtual machine from scvmm
        /// </summary>
        /// <param name="virtualMachineUniqueId">unique virtual machine id</param>
        /// <param name="virtualMachineName">virtual machine name</param>
        public void RemoveVM(string virtualMachineUniqueId, string virtualMachineName)
        {
            // Looks the VM up by ID first and falls back to the name. When neither matches,
            // Remove-VM receives null.
            System.Activities.WorkflowInvoker.Invoke(new InvokePowerShell
            {
                IsScript = true,
                CommandText = new System.Activities.InArgument<string>(c =>
                    @"$vmToRemove = Get-VM | where {$_.ID -eq $vmId}                                                       
                                            if ($vmToRemove -eq $null){
                                                # Could not get the VM by Id. Try to get it by name.
                                                $vmToRemove = Get-VM | where {$_.Name -eq $vmName}
                                            }
                                            Remove-VM -VM $vmToRemove"),
                Runspace = new System.Activities.InOutArgument<Runspace>(c => Runspace),
                PowerShellVariables =
                {
                    { "vmId", new System.Activities.InOutArgument<string>(c => virtualMachineUniqueId) }, 
                    { "vmName", new System.Activities.InOutArgument<string>(c => virtualMachineName) }
                }
            }); 
        }

        /// <summary>
        /// Returns the ID of the new VM, or an empty string if the script never sets $newVmId. The
        /// VM is created on the given host with auto-start disabled.
        /// </summary>
        [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        public string CreateVirtualMachineFromTemplate(string name, string templateName, 
            string hostUniqueId, bool isClustered, string hostStoragePath, string owner, Guid jobGroupId, string description, bool isCustomizable)
        {
            string virtualMachineId = string.Empty;
            string commandText = string.Empty;

            //virtual machine description note can be empty string
            if (String.IsNullOrEmpty(description))
            {
                description = string.Format(CultureInfo.InvariantCulture,
                    "Provisioned by {0} {1}", "EvteTo", "vCAC");
            }

            // The text is built up in a fixed order: the base line, then the optional switches,
            // then the ID read. Example: isClustered true and isCustomizable false give the
            // New-SCVirtualMachine line ending in -HighlyAvailable $true, followed by the $newVmId
            // line. The template is matched by name and the host by ID.
            commandText +=
                    @"$template = Get-SCVMTemplate | where {$_.Name -eq $templateName}
                                                        $vmHost = Get-SCVMHost -ID $hostId
                                                        $newVm = New-SCVirtualMachine -Name $vmName -Path $hostStoragePath -VMHost $vmHost -VMTemplate $template -Description $description -JobGroup $jobGroupId -Owner $owner -StartAction NeverAutoTurnOnVM ";
            // HighlyAvailable is needed to place the VM as a cluster resource.
            commandText = isClustered ? commandText + "-HighlyAvailable $true " : commandText;
            // Only a customizable template is given a guest computer name, and the VM name is used
            // for it.
            commandText = isCustomizable ? commandText + "-ComputerName $vmName " : commandText;
            // The string starts with a newline so the ID is read as a separate statement after
            // New-SCVirtualMachine.
            commandText += @"
                                                    $newVmId = $newVm.ID.ToString()";

            // newVmId is bound with an OutArgument, the same way CreateHardwareProfile binds its
            // ID, and virtualMachineId keeps its empty starting value unless the script writes it
            // back.
            System.Activities.WorkflowInvoker.Invoke(new InvokePowerShell
            {
                IsScript = true,
                CommandText = new System.Activities.InArgument<string>(commandText),
                Runspace = new System.Activities.InOutArgument<Runspace>(c => Runspace),
                PowerShellVariables =
                {
                    { "jobGroupId", new System.Activities.InArgument<Guid>(c => jobGroupId) },
                    { "vmName", new System.Activities.InArgument<string>(c => name) },
                    { "hostId", new System.Activities.InArgument<string>(c => hostUniqueId) },
                    { "templateName", new System.Activities.InArgument<string>(c => templateName) },
                    { "owner", new System.Activities.InArgument<string>(c => owner) },
                    { "hostStoragePath", new System.Activities.InArgument<string>(c => hostStoragePath) },
                    { "newVmId", new System.Activities.OutArgument<string>(c => virtualMachineId) },
                    { "description", new System.Activities.InArgument<string>(c => description) }
                }
            });

            return virtualMachineId;
        }

        /// <summary>
        /// Builds the VM from a named VHD and hardware profile. The explicit CPU and memory values
        /// are passed to New-SCVirtualMachine alongside the profile.
        /// </summary>
        [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        public string CreateVirtualMachineFromHardwareProfile(string name, string diskName, 
            string hostUniqueId, bool isClustered, string hostStoragePath, string owner, Guid jobGroupId, int cpuCount, 
            long memoryInMB, string hardwareProfileName, string description)
        {
            string virtualMachineId = string.Empty;

            //virtual machine description note can be empty string
            if (string.IsNullOrEmpty(description))
            {
                description = string.Format(CultureInfo.InvariantCulture,
                    "Provisioned by {0} {1}", "EvteTo", "vCAC");
            }


            // The two scripts are identical except that the clustered one adds -HighlyAvailable
            // $true. The choice is made in C# before the workflow starts. The VHD is matched by
            // name with -Name and the profile by filtering on Name; when nothing matches, either
            // lookup passes null to New-SCVirtualMachine.
            System.Activities.WorkflowInvoker.Invoke(new InvokePowerShell
            {
                IsScript = true,
                CommandText = new System.Activities.InArgument<string>(isClustered ?
                    @"$vmHost = Get-SCVMHost -ID $hostId  
                                                        $vhd = Get-SCVirtualHardDisk -Name $vhdName
                                                        $hardwareProfile = Get-SCHardwareProfile | where {$_.Name -eq $hardwareProfileName}
                                                        $newVm = New-SCVirtualMachine -Name $vmName -Path $hostStoragePath -VMHost $vmHost -Description $description -JobGroup $jobGroupId -CPUCount $cpuCount -MemoryMB $memoryInMb -VirtualHardDisk $vhd -Owner $owner -StartAction NeverAutoTurnOnVM -HighlyAvailable $true -HardwareProfile $hardwareProfile
                                                        $newVmId = $newVm.ID.ToString()" :
                    @"$vmHost = Get-SCVMHost -ID $hostId          
                                                        $vhd = Get-SCVirtualHardDisk -Name $vhdName
                                                        $hardwareProfile = Get-SCHardwareProfile | where {$_.Name -eq $hardwareProfileName}                                                                                                            
                                                        $newVm = New-SCVirtualMachine -Name $vmName -Path $hostStoragePath -VMHost $vmHost -Description $description -JobGroup $jobGroupId -CPUCount $cpuCount -MemoryMB $memoryInMb -VirtualHardDisk $vhd -Owner $owner -StartAction NeverAutoTurnOnVM -HardwareProfile $hardwareProfile
                                                        $newVmId = $newVm.ID.ToString()"),
                Runspace = new System.Activities.InOutArgument<Runspace>(c => Runspace),
                PowerShellVariables =
                {
                    { "jobGroupId", new System.Activities.InArgument<Guid>(c => jobGroupId) },
                    { "vhdName", new System.Activities.InArgument<string>(c => diskName) },
                    { "vmName", new System.Activities.InArgument<string>(c => name) },
                    { "hostId", new System.Activities.InArgument<string>(c => hostUniqueId) },
                    { "owner", new System.Activities.InArgument<string>(c => owner) },
                    { "hostStoragePath", new System.Activities.InArgument<string>(c => hostStoragePath) },
                    { "cpuCount", new System.Activities.InArgument<int>(c => cpuCount) },
                    { "memoryInMb", new System.Activities.InArgument<long>(c => memoryInMB) },
                    { "hardwareProfileName", new System.Activities.InArgument<string>(c => hardwareProfileName) },
                    { "newVmId", new System.Activities.OutArgument<string>(c => virtualMachineId) },
                    { "description", new System.Activities.InArgument<string>(c => description) }
                }
            });

            return virtualMachineId;
        }

        /// <summary>
        /// Rates every node in the cluster and returns the ID of the first host after sorting by
        /// Rating. With no template name, the hardware profile is used for the rating.
        /// </summary>
        [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        [CLSCompliant(false)]
        public string GetBestRatedHost(string clusterId, string templateName, string hardwareProfileName, long diskSizeGB, 
            int cpuPriority, int memoryPriority, int diskPriority)
        {
            // Empty unless the script writes $selectedHostId back through the InOutArgument.
            string selectedHostId = string.Empty;

            // Example: nodes rated 3.5, 4.0 and 2.0 are sorted to 4.0 first, and that node's
            // VMHost.ID is returned. The script writes $hostRating but reads $hostrating, which
            // PowerShell treats as the same variable because variable names are case-insensitive.
            // diskSizeGB reaches -DiskSpaceGB through $diskSize.
            System.Activities.WorkflowInvoker.Invoke(new InvokePowerShell
            {
                IsScript = true,
                CommandText = new System.Activities.InArgument<string>(string.IsNullOrEmpty(templateName) ?
                    @"$cluster = Get-VMHostCluster | where {$_.ID -eq $clusterId}
                                                                    $hardwareProfile = Get-SCHardwareProfile | where {$_.Name -eq $hardwareProfileName}
                                                                    $hostRating = Get-VMHostRating -VMHost $cluster.Nodes -HardwareProfile $hardwareProfile -UseDefaultPath -DiskSpaceGB $diskSize -VMName 'hostRatingVM' -CPUPriority $cpuPriority -MemoryPriority $memoryPriority -DiskPriority $diskPriority
                                                                    $selectedHost = $hostrating | Sort-Object Rating -Descending | Select-Object -first 1
                                                                    $selectedHostId = $selectedHost.VMHost.ID.ToString()" :
                    @"$cluster = Get-VMHostCluster | where {$_.ID -eq $clusterId}
                                                            $template = Get-SCVMTemplate | where {$_.Name -eq $templateName}
                                                            $hostRating = Get-VMHostRating -VMHost $cluster.Nodes -VMTemplate $template -UseDefaultPath -DiskSpaceGB $diskSize -VMName 'hostRatingVM' -CPUPriority $cpuPriority -MemoryPriority $memoryPriority -DiskPriority $diskPriority
                                                            $selectedHost = $hostrating | Sort-Object Rating -Descending | Select-Object -first 1
                                                            $selectedHostId = $selectedHost.VMHost.ID.ToString()"),
                Runspace = new System.Activities.InOutArgument<Runspace>(c => Runspace),
                PowerShellVariables =
                {
                    { "clusterId", new System.Activities.InOutArgument<string>(c => clusterId) },
                    { "templateName", new System.Activities.InOutArgument<string>(c => templateName) },
                    { "hardwareProfileName", new System.Activities.InOutArgument<string>(c => hardwareProfileName) },
                    { "diskSize", new System.Activities.InOutArgument<long>(c => diskSizeGB) },
                    { "cpuPriority", new System.Activities.InOutArgument<int>(c => cpuPriority) },
                    { "memoryPriority", new System.Activities.InOutArgument<int>(c => memoryPriority) },
                    { "diskPriority", new System.Activities.InOutArgument<int>(c => diskPriority) },
                    { "selectedHostId", new System.Activities.InOutArgument<string>(c => selectedHostId) }
                }
            });

            return selectedHostId;
        }

        #endregion

        #endregion

        #region protected methods

        /// <summary>
        /// An empty hook, so subclasses can release their own resources.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {

        }

        #endregion

        #region private methods

        /// <summary>
        /// Keeps only the items whose runtime type is exactly T. Subclasses of T and any other
        /// object types the script emits are dropped silently, and an empty input gives an empty
        /// collection, never null.
        /// </summary>
        private Collection<T> ConvertFromPSObjectCollection<T>(Collection<PSObject> objectCollection)
        {
            var convertedCollection = new Collection<T>();

            // Each caller passes the collection it allocated before invoking the activity, so a
            // script with no output is iterated as zero items.
            foreach (PSObject psObject in objectCollection)
            {
                // GetType().Equals(typeof(T)) is an exact type match, not an "is T" test. A result
                // typed as a derived class is left out rather than cast.
                if (psObject.BaseObject.GetType().Equals(typeof(T)))
                {
                    // BaseObject is the .NET object that PowerShell wrapped, so the type test
                    // looks at the VMM type itself and not at the PSObject wrapper. The cast
                    // cannot fail, because the exact type has just been checked.
                    convertedCollection.Add((T)psObject.BaseObject);
                }
            }

            return convertedCollection;
        }

        #endregion
    }
}
