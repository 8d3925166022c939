/*
 * Holds the PowerShell script text that drives a Virtual Machine Manager server, along with shared
 * constants for power actions, sizes, boot devices, bus types and name prefixes. The scripts read
 * input variables such as $hostId, $vmId or $jobGroupId that they never assign, so the caller must
 * set them in the runspace before running a script. Results come back either as pipeline output or
 * in variables such as $newVmId, $diskId and $selectedHostId. A run opens with one of the connect
 * scripts, which stores $connectionObject, and ends with DisconnectFromServer, which reads it.
 * Several commands are split into a prefix, optional switch strings and a suffix, which are
 * concatenated into one script.
 */
using System;
using System.IO;
using System.Management.Automation;
using Microsoft.SystemCenter.VirtualMachineManager;
using System.Security;
using System.Runtime.InteropServices;
using System.Diagnostics.Contracts;

namespace WellaNor.ScvmmModel.Interface
{
    /// <summary>
    /// Holds only string constants; nothing in this class runs a script itself.
    /// </summary>
    internal static class ScvmmCommands
    {
        #region Commands executed in every PowerShell run

        /// <summary>
        /// Builds a PSCredential from $userName and the plain-text $password, which
        /// ConvertTo-SecureString turns into a SecureString; -Force is what lets it accept
        /// -AsPlainText input. The connection lands in $connectionObject, which
        /// DisconnectFromServer later reads. Both scripts must therefore run in the same runspace,
        /// with the connect step first.
        /// </summary>
        public const string ConnectToServer =
            "$connectionObject = Get-VMMServer -ComputerName $serverName" +
            " -Credential (New-Object System.Management.Automation.PSCredential($userName, (ConvertTo-SecureString $password -AsPlainText -Force)))";

        /// <summary>
        /// Same connection without -Credential, so Get-VMMServer authenticates as the identity
        /// running the PowerShell session. It still fills $connectionObject for the disconnect
        /// step.
        /// </summary>
        public const string ConnectToServerIntegratedSecurity =
            "$connectionObject = Get-VMMServer -ComputerName $serverName";

        /// <summary>
        /// Has nothing to disconnect unless a connect script has already set $connectionObject in
        /// this runspace.
        /// </summary>
        public const string DisconnectFromServer = "$connectionObject.Disconnect()";

        #endregion

        #region Collect Commands

        /// <summary>
        /// Collect scripts without inputs return their objects as pipeline output. Those that use
        /// $hostId or $clusterId need that variable set first.
        /// </summary>
        public const string CollectClusters = "Get-VMHostCluster";

        /// <summary>
        /// Resolves the host by ID inline and lists only the virtual networks on that host.
        /// </summary>
        public const string CollectVirtualNetworksByHost = "Get-SCVirtualNetwork -VMHost (Get-VMHost -ID $hostId)";

        public const string CollectLogicalNetworksByHost = "Get-SCLogicalNetwork -VMHost (Get-VMHost -ID $hostId)";


        /// <summary>
        /// Finds the cluster by filtering every cluster on ID rather than through a lookup
        /// parameter. If no cluster matches, $cluster is null when it is passed on. The runs of
        /// spaces after each line break are only indentation, which PowerShell ignores.
        /// </summary>
        public const string CollectNetworksByCluster = "$cluster = Get-VMHostCluster | where {$_.ID -eq $clusterId}\r\n" +
                                                       "                                                        Get-SCClusterVirtualNetwork -VMHostCluster $cluster";


        public const string CollectHosts = "Get-VMHost";

        public const string CollectSingleHost = "Get-VMHost -ID $hostId";

        /// <summary>
        /// Reads $singleHostId rather than the $hostId the other host scripts use, so the caller
        /// must set that name for this script.
        /// </summary>
        public const string CollectStorageVolumesByHost = "$vmSingleHost = (Get-VMHost -ID $singleHostId)\r\n" +
                                                    "                                                                    Get-SCStorageVolume -VMHost $vmSingleHost";

        /// <summary>
        /// Outputs the cluster's SharedVolumes property, because an expression on its own line is
        /// written to the pipeline.
        /// </summary>
        public const string CollectStorageVolumesByCluster = "$cluster = Get-VMHostCluster | where {$_.ID -eq $clusterId}\r\n" +
                                            "                                                                    $cluster.SharedVolumes";

        /// <summary>
        /// Ends in an assignment, which writes nothing to the pipeline. The paths must therefore be
        /// read back from the $vmPaths variable after the run.
        /// </summary>
        public const string CollectStoragePathsByHost = "$vmHost = (Get-VMHost -ID $hostId)\r\n" +
                                "                                                                    $vmPaths = $vmHost.vmPaths";

        public const string CollectVirtualMachines = "Get-VM";

        /// <summary>
        /// Restricts Get-VM to the one host whose ID is $hostId.
        /// </summary>
        public const string CollectVirtualMachinesByHost = "Get-VM -VMHost (Get-VMHost -ID $hostId)";

        public const string CollectGuestOSProfiles = "Get-SCGuestOSProfile";

        public const string CollectHardwareProfiles = "Get-SCHardwareProfile";

        public const string CollectISOs = "Get-SCISO";

        public const string CollectLogicalNetworks = "Get-SCLogicalNetwork";

        /// <summary>
        /// Contains two statements, so the output holds the virtual networks followed by the
        /// logical networks in one mixed collection.
        /// </summary>
        public const string CollectNetworks = "Get-SCVirtualNetwork\r\n" +
                                                       "                                                        Get-SCLogicalNetwork";

        public const string CollectPerformanceData = "Get-SCPerformanceData";

        public const string CollectTemplates = "Get-SCVMTemplate";

        public const string CollectVirtualHardDisks = "Get-SCVirtualHardDisk";

        public const string CollectVirtualNetworks = "Get-SCVirtualNetwork";

        #endregion

        #region VM Manipulation Commands

        /// <summary>
        /// Looks the VM up by $vmToSetPowerId and, if that finds nothing, by $vmToSetPowerName, so
        /// callers should set both variables. -ErrorAction Stop makes a failed Suspend-VM a
        /// terminating error instead of a record on the error stream. The failure then stops the
        /// script instead of being passed over.
        /// </summary>
        public const string PauseVM = "$vmToSetPower = Get-VM | where {$_.ID -eq $vmToSetPowerId}\r\n" +
        "                                                if ($vmToSetPower -eq $null){\r\n" +
        "                                                    # Could not get the VM by Id. Try to get it by name.\r\n" +
        "                                                    $vmToSetPower = Get-VM | where {$_.Name -eq $vmToSetPowerName}\r\n" +
        "                                                }\r\n" +
        "                                                Suspend-VM -VM $vmToSetPower -ErrorAction Stop";

        /// <summary>
        /// Same ID-then-name lookup and error handling as PauseVM, ending in Stop-VM.
        /// </summary>
        public const string PowerOffVM = "$vmToSetPower = Get-VM | where {$_.ID -eq $vmToSetPowerId}\r\n" +
        "                                                if ($vmToSetPower -eq $null){\r\n" +
        "                                                    # Could not get the VM by Id. Try to get it by name.\r\n" +
        "                                                    $vmToSetPower = Get-VM | where {$_.Name -eq $vmToSetPowerName}\r\n" +
        "                                                }\r\n" +
        "                                                Stop-VM -VM $vmToSetPower -ErrorAction Stop";

        /// <summary>
        /// Same ID-then-name lookup and error handling as PauseVM, ending in Start-VM.
        /// </summary>
        public const string PowerOnVM = "$vmToSetPower = Get-VM | where {$_.ID -eq $vmToSetPowerId}\r\n" +
        "                                                if ($vmToSetPower -eq $null){\r\n" +
        "                                                    # Could not get the VM by Id. Try to get it by name.\r\n" +
        "                                                    $vmToSetPower = Get-VM | where {$_.Name -eq $vmToSetPowerName}\r\n" +
        "                                                }\r\n" +
        "                                                Start-VM -VM $vmToSetPower -ErrorAction Stop";

        /// <summary>
        /// Same ID-then-name lookup and error handling as PauseVM, ending in Resume-VM.
        /// </summary>
        public const string ResumeVM = "$vmToSetPower = Get-VM | where {$_.ID -eq $vmToSetPowerId}\r\n" +
        "                                                if ($vmToSetPower -eq $null){\r\n" +
        "                                                    # Could not get the VM by Id. Try to get it by name.\r\n" +
        "                                                    $vmToSetPower = Get-VM | where {$_.Name -eq $vmToSetPowerName}\r\n" +
        "                                                }\r\n" +
        "                                                Resume-VM -VM $vmToSetPower -ErrorAction Stop";

        /// <summary>
        /// Same ID-then-name lookup and error handling as PauseVM, ending in Shutdown-VM.
        /// </summary>
        public const string ShutdownVM = "$vmToSetPower = Get-VM | where {$_.ID -eq $vmToSetPowerId}\r\n" +
        "                                                if ($vmToSetPower -eq $null){\r\n" +
        "                                                    # Could not get the VM by Id. Try to get it by name.\r\n" +
        "                                                    $vmToSetPower = Get-VM | where {$_.Name -eq $vmToSetPowerName}\r\n" +
        "                                                }\r\n" +
        "                                                Shutdown-VM -VM $vmToSetPower -ErrorAction Stop";

        /// <summary>
        /// Writes nothing to the pipeline; the caller reads $vmPowerStatus and $vmIsFailedState
        /// afterwards. When no VM is found by either ID or name, $vmPowerStatus is -1 and
        /// $vmIsFailedState is $false. Otherwise value__ gives the underlying integer of the Status
        /// enum rather than its name, and IsFailedState classifies the same Status. A null or empty
        /// Status sets only $vmIsFailedState.
        /// </summary>
        public const string GetVirtualMachinePowerState = "$vmToGetPower = Get-VM | where {$_.ID -eq $vmToGetPowerId} \r\n" +
        "                                                                    if ($vmToGetPower -eq $null){\r\n" +
        "                                                                        # Could not get the VM by Id. Try to get it by name.\r\n" +
        "                                                                        $vmToGetPower = Get-VM | where {$_.Name -eq $vmToGetPowerName}\r\n" +
        "                                                                    }                                                  \r\n" +
        "                                                                    if ($vmToGetPower -eq $null){\r\n" +
        "                                                                        # Could not get the VM by name either, return -1 as powerStatus\r\n" +
        "                                                                        $vmPowerStatus = -1\r\n" +
        "                                                                        $vmIsFailedState = $false\r\n" +
        "                                                                    }\r\n" +
        "                                                                    else {\r\n" +
        "                                                                        $vmStatus = $vmToGetPower.Status\r\n" +
        "                                                                        if (($vmStatus -eq $null) -or ($vmStatus -eq \"\")){\r\n" +
        "                                                                            # The machine has no status, there is an issue with SCVMM\r\n" +
        "\t                                                                        $vmIsFailedState = $false\r\n" +
        "                                                                        }\r\n" +
        "                                                                        else{\r\n" +
        "                                                                            $vmPowerStatus = $vmToGetPower.Status.value__\r\n" +
        "                                                                            $vmIsFailedState = [Microsoft.VirtualManager.Utils.VMStateHelper]::IsFailedState($vmToGetPower.Status)\r\n" +
        "                                                                        }\r\n" +
        "                                                                    }";

        #endregion

        #region VM Creation Commands

        /// <summary>
        /// Takes the sizes as $cpuCount and $memoryInMb. The profile joins the job group
        /// $jobGroupId, the same variable the other creation scripts take.
        /// </summary>
        public const string NewHardwareProfile = "$newHardwareProfile = New-HardwareProfile -Name $profileName" +
            " -Description \"Temporary HardwareProfile\" -CPUCount $cpuCount" +
            " -MemoryMB $memoryInMb" +
            " -JobGroup $jobGroupId";

        /// <summary>
        /// Finds the hardware profile by Name, so $hardwareProfileName must match an existing
        /// profile. -NoCustomization builds the template without a guest OS profile.
        /// </summary>
        public const string NewVMTemplate = "$hardwareProfile = Get-HardwareProfile | where {$_.Name -eq $hardwareProfileName}\r\n" +
                                            "                                                        New-SCVMTemplate -Name $templateName" +
                                            " -Description \"Temporary VMTemplate\" -HardwareProfile $hardwareProfile -JobGroup " +
                                            "$jobGroupId -NoCustomization";

        /// <summary>
        /// Looks up the 'Administrator' user role by name, the disk and hardware profile by ID, and
        /// the guest OS profile by filtering on ID. -RunAsynchronously lets New-SCVMTemplate return
        /// without waiting for its job. The new template's ID is left as a string in $vmTemplateId.
        /// </summary>
        public const string NewVMTemplateWithGuestOSProfile = "$userRole =  Get-SCUserRole -Name \"Administrator\"\r\n" +
                                "                                                                        $vhd = Get-SCVirtualHardDisk -ID $vhdId\r\n" +
                                "                                                                        $hardwareProfile = Get-HardwareProfile -ID $hardwareProfileId\r\n" +
                                "                                                                        $guestOSProfile = Get-SCGuestOSProfile | where {$_.ID -eq $guestOSProfileId}\r\n" +
        "        \r\n" +
        "                                                                        $vmTemplate = New-SCVMTemplate -Name $templateName" +
                                " -VirtualHardDisk $vhd -Description \"Temporary VMTemplate\" -GuestOSProfile $guestOSProfile" +
                                " -HardwareProfile $hardwareProfile -JobGroup $jobGroupId -RunAsynchronously -UserRole $userRole\r\n" +
                                "                                                                        $vmTemplateId = $vmTemplate.ID.ToString()";

        /// <summary>
        /// Removes by Name, so every profile whose name equals $hardwareProfileName is selected by
        /// the filter.
        /// </summary>
        public const string RemoveHardwareProfile = "$hardwareProfile = Get-SCHardwareProfile | where {$_.Name -eq $hardwareProfileName}\r\n" +
                                                    "                                                            Remove-SCHardwareProfile -HardwareProfile $hardwareProfile";

        /// <summary>
        /// Template counterpart of RemoveHardwareProfile, matching templates on $templateName.
        /// </summary>
        public const string RemoveVMTemplate = "$template = Get-SCVMTemplate | where {$_.Name -eq $templateName}\r\n" +
                                               "                                                        Remove-SCVMTemplate -Template $template";

        /// <summary>
        /// Attaches the existing disk named $vhdName on the IDE bus at $busNumber and $lunNumber,
        /// then grows it to $diskSizeGB. Both steps carry $jobGroupId.
        /// </summary>
        public const string NewVirtualDiskDrive = "$vhd = Get-SCVirtualHardDisk -Name $vhdName\r\n" +
                                                  "                                                            $diskDrive = New-SCVirtualDiskDrive -Bus $busNumber" +
                                                  " -FileName $fileName -IDE -JobGroup " +
                                                  "$jobGroupId -LUN $lunNumber" +
                                            " -VirtualHardDisk $vhd\r\n" +
                                            "                                                            Expand-SCVirtualDiskDrive -VIrtualDiskDrive $diskDrive -JobGroup $jobGroupId -VirtualHardDiskSizeGB $diskSizeGB";

        /// <summary>
        /// Finds the VM by $vmId and adds a SCSI adapter with a fixed adapter ID that is not
        /// shared.
        /// </summary>
        public const string NewVirtualScsiAdapter = "$vm = Get-VM | where {$_.ID -eq $vmId}\r\n" +
                                                "                                                        New-SCVirtualScsiAdapter -VM $vm -AdapterID 7 -ShareVirtualScsiAdapter $false ";
                               
        /// <summary>
        /// Ends with a space so that NewVirtualDiskDriveDynamicSwitch or
        /// NewVirtualDiskDriveFixedSwitch can be appended, followed by
        /// NewEmptyScsiVirtualDiskDriveSuffix. The size here is in megabytes ($diskSizeMB), unlike
        /// the gigabyte size used by NewVirtualDiskDrive.
        /// </summary>
        public const string NewEmptyScsiVirtualDiskDrivePrefix =
        "$vm = Get-VM | where {$_.ID -eq $vmId}\r\n" +
        "                                                                $diskDrive = New-SCVirtualDiskDrive -Bus $busNumber"
          + " -FileName $fileName -SCSI -VM $vm -LUN $lunNumber -VirtualHardDiskSizeMB "
          + "$diskSizeMB -VolumeType None -Path $path ";

        /// <summary>
        /// The leading line break ends the New-SCVirtualDiskDrive statement. The new disk's ID is
        /// then stored as a string in $diskId for the caller to read.
        /// </summary>
        public const string NewEmptyScsiVirtualDiskDriveSuffix = "\r\n" +
                                "                                                                $diskId = $diskDrive.VirtualHardDisk.ID.ToString()";

        /// <summary>
        /// Takes no -VM, so the drive is tied to other work only through $jobGroupId. Like the SCSI
        /// prefix, it ends with a space for a Dynamic or Fixed switch.
        /// </summary>
        public const string NewEmptyIdeVirtualDiskDriveNoVM =
         "$diskDrive = New-SCVirtualDiskDrive -Bus $busNumber" +
          " -FileName $fileName" +
          " -IDE -JobGroup $jobGroupId" +
          " -LUN $lunNumber" +
          " -VirtualHardDiskSizeMB $diskSizeMB" +
          " -VolumeType None -Path $path ";

        /// <summary>
        /// Each switch string ends with a space, so several can be chained onto a prefix without
        /// extra separators.
        /// </summary>
        public const string NewVirtualDiskDriveDynamicSwitch = "-Dynamic ";

        public const string NewVirtualDiskDriveFixedSwitch = "-Fixed ";

        /// <summary>
        /// Mounts the ISO named $isoName in the new drive. -RunAsynchronously returns without
        /// waiting for the job.
        /// </summary>
        public const string NewVirtualDvdDrive = "$iso = Get-SCISO -Name $isoName\r\n" +
                                                  "                                                            New-SCVirtualDVDDrive -Bus $busNumber -JobGroup " +
                                                  "$jobGroupId -LUN $lunNumber" +
                                                  " -ISO $iso -RunAsynchronously";

        /// <summary>
        /// Same drive creation as NewVirtualDvdDrive, with no ISO attached.
        /// </summary>
        public const string NewEmptyVirtualDvdDrive = "New-SCVirtualDVDDrive -Bus $busNumber -JobGroup " +
                                                  "$jobGroupId -LUN $lunNumber -RunAsynchronously";

        /// <summary>
        /// Matches logical networks on name alone.
        /// </summary>
        public const string NewLogicalNetworkAdapter = "$network =  Get-SCLogicalNetwork | where {$_.Name -eq $networkName}\r\n" +
                                                "                                                            New-SCVirtualNetworkAdapter -LogicalNetwork $network -VMNetworkOptimizationEnabled $false -MACAddressesSpoofingEnabled $false -JobGroup $jobGroupId ";

        /// <summary>
        /// Matches virtual networks on both name and $hostId, so a name shared by networks on
        /// several hosts yields only the one on $hostId. The adapter command ends with a space so
        /// that NewNetworkAdapterSyntheticSwitch and one MAC address switch can follow.
        /// </summary>
        public const string NewVirtualNetworkAdapter = "$network =  Get-SCVirtualNetwork | where {$_.Name -eq $networkName -and $_.VMHost.ID -eq $hostId}\r\n" +
                                                "                                                            New-SCVirtualNetworkAdapter -VirtualNetwork $network -VMNetworkOptimizationEnabled $false -MACAddressesSpoofingEnabled $false -JobGroup $jobGroupId ";

        public const string NewNetworkAdapterSyntheticSwitch = "-Synthetic ";

        /// <summary>
        /// Needs $macAddress set in the runspace. Combining this with
        /// NewNetworkAdapterDynamicMacAddressSwitch would pass -PhysicalAddressType twice.
        /// </summary>
        public const string NewNetworkAdapterStaticMacAddressSwitch = "-MACAddress $macAddress" +
                                                                        " -PhysicalAddressType Static ";

        public const string NewNetworkAdapterDynamicMacAddressSwitch = "-PhysicalAddressType Dynamic ";

        /// <summary>
        /// Outputs the VM's adapter objects; the caller must read any MAC address from their
        /// properties.
        /// </summary>
        public const string GetVMMacAddresses = "$vm = Get-VM | where {$_.ID -eq $vmId}\r\n" +
                                                "                                                    $vm.VirtualNetworkAdapters";

        public const string SetVMOwner = "$vm = Get-VM | where {$_.ID -eq $vmId}\r\n" +
                                                "                                                    Set-VM -VM $vm -Owner $ownerName";

        /// <summary>
        /// Passes $bootSequence unchanged to -BootOrder.
        /// </summary>
        public const string SetVMBootOrder = "$vm = Get-VM | where {$_.ID -eq $vmId}\r\n" +
           "                                                    Set-VM -VM $vm -BootOrder $bootSequence";
        /// <summary>
        /// Picks the drive at bus 0, LUN 0 and expands it only when the requested size exceeds its
        /// current MaximumSize, so the disk is never shrunk. For example, $diskSizeGB = 40 gives 40
        /// * 1073741824 = 42949672960 bytes. A 32 GB disk (34359738368 bytes) is expanded, while a
        /// 60 GB disk is left alone.
        /// </summary>
        public const string SetPrimaryDiskSize = "$vm = Get-VM | where {$_.ID -eq $vmId}\r\n" +
                                                 "                                                    $vdd = Get-SCVirtualDiskDrive -VM $vm | where {$_.Bus -eq 0 -and $_.Lun -eq 0}\r\n" +
                                                 "                                                    if ($diskSizeGB*1073741824 -gt $vdd.VirtualHardDisk.MaximumSize) {\r\n" +
                                                 "                                                    Expand-SCVirtualDiskDrive -VirtualDiskDrive $vdd -VirtualHardDiskSizeGB $diskSizeGB\r\n" +
                                                 "                                                    }";

        /// <summary>
        /// Pipes every DVD drive of the VM into Set-SCVirtualDVDDrive -NoMedia, so all drives are
        /// emptied, not just one.
        /// </summary>
        public const string EjectCD = "$vm = Get-VM | where {$_.ID -eq $vmId}\r\n" +
                                                    "                                                    Get-SCVirtualDVDDrive -VM $vm | Set-SCVirtualDVDDrive -NoMedia";

        /// <summary>
        /// Turns on installation of guest services for the VM found by $vmId.
        /// </summary>
        public const string InstallTools = "$vm = Get-VM | where {$_.ID -eq $vmId}\r\n" +
                                            "                                                Set-VM -VM $vm -InstallVirtualizationGuestServices $True";

        public const string ResetMachineState = "$vm = Get-VM | where {$_.ID -eq $vmId}\r\n" +
                                            "                                                    Repair-VM -VM $vm -Dismiss";

        public const string UpdateDescription = "$vm = Get-VM | where {$_.ID -eq $vmId}\r\n" +
                                                    "                                                    Set-VM -VM $vm -Description $description";

        /// <summary>
        /// Lists the VM's adapters and removes, within $jobGroupId, those the filter selects. The
        /// filter tests for adapters with neither a virtual nor a logical network, and checks the
        /// virtual network and the logical network's Name against $assignedNetworks, which the
        /// caller must set.
        /// </summary>
        public const string RemoveUnusedNetworks = "$vmNetworkAdapters = Get-SCVirtualNetworkAdapter -VM (Get-VM | where {$_.ID -eq $vmId})\r\n" +
                                                    "                                                        $vmNetworkAdapters | where {((!$_.VirtualNetwork) -and (!$_.LogicalNetwork)) -or (!($assignedNetworks -contains $_.VirtualNetwork)) -and (!($assignedNetworks -contains $_.LogicalNetwork.Name))} | % {Remove-SCVirtualNetworkAdapter -VirtualNetworkAdapter $_ -JobGroup $jobGroupId}";

        /// <summary>
        /// Calls Set-VM with no settings of its own, only $jobGroupId, so its role is to carry the
        /// group ID for that VM.
        /// </summary>
        public const string SaveVMChanges = "$vm = Get-VM | where {$_.ID -eq $vmId}\r\n" +
                                                    "                                                    Set-VM -VM $vm -JobGroup $jobGroupId";

        public const string RefreshVM = "$vm = Get-VM | where {$_.ID -eq $vmId}\r\n" +
                                                    "                                                    Refresh-VM -VM $vm";

        public const string GetVMDisks = "$vm = Get-VM | where {$_.ID -eq $vmId}\r\n" +
                                                    "                                                    Get-SCVirtualHardDisk -VM $vm";

        /// <summary>
        /// Pipes every virtual disk drive of the VM into Convert-VirtualDiskDrive with no further
        /// options.
        /// </summary>
        public const string ConvertVirtualDiskDrives = "$vm = Get-VM | where {$_.ID -eq $vmId}\r\n" +
                                                        "                                                    Get-SCVirtualDiskDrive -VM $vm | Convert-VirtualDiskDrive ";

        /// <summary>
        /// Handles three cases. With no DVD drive, one is created on bus 0, LUN 1. A single drive
        /// is recognised because the result's type name is VirtualDVDDrive rather than an array.
        /// With several drives, $driveNumber indexes the array from zero, so 1 picks the second
        /// drive. The ISO named $isoName is then set on the chosen drive.
        /// </summary>
        public const string MountVirtualDvdDrive = "$vm = Get-VM | where {$_.ID -eq $vmId}\r\n" +
                                                        "                                                        $dvdDrives = Get-SCVirtualDVDDrive -VM $vm\r\n" +
                                                        "\r\n                                                        if ($dvdDrives -eq $null) {\r\n" +
                                                        "\t                                                        $dvdDrive = New-SCVirtualDVDDrive -Bus 0  -LUN 1 -VM $vm\r\n" +
                                                        "                                                        }\r\n" +
                                                        "                                                        elseif ($dvdDrives.GetType().Name -eq 'VirtualDVDDrive') {\r\n" +
                                                        "\t                                                        $dvdDrive = $dvdDrives\r\n" +
                                                        "                                                        }\r\n" +
                                                        "                                                        else {\r\n" +
                                                        "\t                                                        $dvdDrive = $dvdDrives[$driveNumber]\r\n" +
                                                        "                                                        }\r\n" +
                                                        "\r\n                                                        $iso = Get-SCISO -Name $isoName\r\n" +
                                                        "                                                        Set-SCVirtualDVDDrive -VirtualDVDDrive $dvdDrive -ISO $iso";

        /// <summary>
        /// Removes every DVD drive of the VM through the pipeline.
        /// </summary>
        public const string RemoveVirtualDvdDrives = "$vm = Get-VM | where {$_.ID -eq $vmId}\r\n" +
                                                        "                                                                Get-SCVirtualDVDDrive -VM $vm | Remove-SCVirtualDVDDrive";
        
        /// <summary>
        /// Ends with a space so that NewVMComputerNameSwitch and NewVMHASwitch can be appended
        /// before NewVMCommandSuffix. For example, prefix plus NewVMHASwitch plus
        /// NewVMCommandSuffix yields '... -StartAction NeverAutoTurnOnVM -HighlyAvailable $true', a
        /// line break, and the assignment to $newVmId. The template is matched by name and the host
        /// by ID.
        /// </summary>
        public const string NewVMFromTemplatePrefix =
                                       "$template = Get-SCVMTemplate | where {$_.Name -eq $templateName}\r\n" +
                                       "                                                        $vmHost = Get-SCVMHost -ID $hostId\r\n" +
                                       "                                                        $newVm = New-SCVirtualMachine -Name $vmName"
                                                  + " -Path $hostStoragePath"
                                                  + " -VMHost $vmHost -VMTemplate $template -Description "
                                       + "$description -JobGroup $jobGroupId" +
                                       " -Owner $owner -StartAction NeverAutoTurnOnVM ";

        /// <summary>
        /// Reuses $vmName as the guest computer name.
        /// </summary>
        public const string NewVMComputerNameSwitch = "-ComputerName $vmName ";

        public const string NewVMHASwitch = "-HighlyAvailable $true ";

        /// <summary>
        /// Starts a new statement that stores the new VM's ID as a string in $newVmId, which the
        /// caller reads back.
        /// </summary>
        public const string NewVMCommandSuffix = "\r\n" +
                                                  "                                                    $newVmId = $newVm.ID.ToString()";

        /// <summary>
        /// Builds the VM directly from the disk named $vhdName, with explicit CPU and memory values
        /// and the hardware profile found by name. The VM is not started, and its ID is left in
        /// $newVmId.
        /// </summary>
        public const string NewVMFromDisk = "$vmHost = Get-SCVMHost -ID $hostId          \r\n" +
                                            "                                                        $vhd = Get-SCVirtualHardDisk -Name $vhdName\r\n" +
                                            "                                                        $hardwareProfile = Get-SCHardwareProfile | where {$_.Name -eq $hardwareProfileName}" +
                                              "                                                                                                            \r\n" +
                                             "                                                        $newVm = New-SCVirtualMachine -Name $vmName" +
                                             " -Path $hostStoragePath -VMHost $vmHost" +
                                             " -Description $description -JobGroup $jobGroupId" +
                                             " -CPUCount $cpuCount" +
                                             " -MemoryMB $memoryInMb" +
                                             " -VirtualHardDisk $vhd -Owner $owner" +
                                             " -StartAction NeverAutoTurnOnVM -HardwareProfile $hardwareProfile\r\n" +
                                             "                                                        $newVmId = $newVm.ID.ToString()";

        /// <summary>
        /// Identical to NewVMFromDisk except for -HighlyAvailable $true.
        /// </summary>
        public const string NewHAVMFromDisk = "$vmHost = Get-SCVMHost -ID $hostId  \r\n" +
                                               "                                                        $vhd = Get-SCVirtualHardDisk -Name $vhdName\r\n" +
                                               "                                                        $hardwareProfile = Get-SCHardwareProfile | where {$_.Name -eq $hardwareProfileName}\r\n" +
                                            "                                                        $newVm = New-SCVirtualMachine -Name $vmName" +
                                            " -Path $hostStoragePath -VMHost $vmHost" +
                                            " -Description $description -JobGroup $jobGroupId" +
                                            " -CPUCount $cpuCount" +
                                            " -MemoryMB $memoryInMb" +
                                            " -VirtualHardDisk $vhd -Owner $owner" +
                                            " -StartAction NeverAutoTurnOnVM -HighlyAvailable $true -HardwareProfile $hardwareProfile\r\n" +
                                            "                                                        $newVmId = $newVm.ID.ToString()";

        /// <summary>
        /// Tries $vmId first and falls back to $vmName when no VM has that ID.
        /// </summary>
        public const string RemoveVM = "$vmToRemove = Get-VM | where {$_.ID -eq $vmId}" +
                                       "                                                       \r\n" +
                                       "                                            if ($vmToRemove -eq $null){\r\n" +
                                       "                                                # Could not get the VM by Id. Try to get it by name.\r\n" +
                                       "                                                $vmToRemove = Get-VM | where {$_.Name -eq $vmName}\r\n" +
                                       "                                            }\r\n" +
                                       "                                            Remove-VM -VM $vmToRemove";
        #endregion

        #region Rating Commands

        /// <summary>
        /// Rates every node of the cluster for the template. The script takes the first host after
        /// a descending sort on Rating, so the highest rating is the one chosen. 'hostRatingVM' is
        /// only a placeholder name for the rating request. $hostrating differs from $hostRating
        /// only in case, which PowerShell treats as the same variable.
        /// </summary>
        public const string GetBestRatedHostFromTemplate = "$cluster = Get-VMHostCluster | where {$_.ID -eq $clusterId}\r\n" +
                                                            "                                                            $template = Get-SCVMTemplate | where {$_.Name -eq $templateName}\r\n" +
                                                            "                                                            $hostRating = Get-VMHostRating -VMHost $cluster.Nodes -VMTemplate $template -UseDefaultPath -DiskSpaceGB " +
                                                                "$diskSize -VMName 'hostRatingVM' -CPUPriority "
                                                                + "$cpuPriority -MemoryPriority "
                                                                + "$memoryPriority -DiskPriority "
                                                                + "$diskPriority\r\n" +
                                                            "                                                            $selectedHost = $hostrating | Sort-Object Rating -Descending | Select-Object -first 1\r\n" +
                                                            "                                                            $selectedHostId = $selectedHost.VMHost.ID.ToString()";

        /// <summary>
        /// Mirrors GetBestRatedHostFromTemplate, but rates the cluster nodes against the hardware
        /// profile named $hardwareProfileName instead of a template. The chosen host's ID is left
        /// in $selectedHostId.
        /// </summary>
        public const string GetBestRatedHostFromHardwareProfile = "$cluster = Get-VMHostCluster | where {$_.ID -eq $clusterId}\r\n" +
                                                                    "                                                                    $hardwareProfile = Get-SCHardwareProfile | where {$_.Name -eq $hardwareProfileName}\r\n" +
                                                                    "                                                                    $hostRating = Get-VMHostRating -VMHost $cluster.Nodes -HardwareProfile $hardwareProfile -UseDefaultPath -DiskSpaceGB " 
                                                                    + "$diskSize -VMName 'hostRatingVM' -CPUPriority $cpuPriority -MemoryPriority "
                                                                    + "$memoryPriority -DiskPriority "
                                                                    + "$diskPriority\r\n" +
                                                                     "                                                                    $selectedHost = $hostrating | Sort-Object Rating -Descending | Select-Object -first 1\r\n" +
                                                                     "                                                                    $selectedHostId = $selectedHost.VMHost.ID.ToString()";
    
        #endregion
    }

    /// <summary>
    /// Public values open to callers, unlike the internal script class: power action names, the
    /// module name, numeric VM states, size factors, boot device and bus codes, and name prefixes.
    /// </summary>
    public static class ScvmmInterfaceConstants
    {
        public const string PowerOn = "powerOn";
        public const string PowerOff = "powerOff";
        public const string Shutdown = "shutdown";
        public const string Resume = "resume";
        public const string Pause = "pause";

        public const string ScvmmModuleName = "virtualmachinemanager";

        /// <summary>
        /// Integer VM states; only on, off and paused have names here.
        /// </summary>
        public const int VMStateOn = 0;
        public const int VMStateOff = 1;
        public const int VMStatePaused = 6;

        /// <summary>
        /// Binary factors: ByteToGB is 1024^3 and ByteToMB is 1024^2, the same factor
        /// SetPrimaryDiskSize writes out literally. For example, 5368709120 bytes / ByteToGB = 5.
        /// Both are declared long, so products such as 40 * ByteToGB are computed in 64 bits
        /// instead of overflowing int.
        /// </summary>
        public const long ByteToGB = 1073741824;
        public const long ByteToMB = 1048576;

        /// <summary>
        /// Boot device codes: floppy, CD, hard disk and PXE take the values 0 to 3 in that order.
        /// </summary>
        public const int BootDeviceHardDisk = 2;

        public const int BootDeviceCD = 1;

        public const int BootDevicePxe = 3;

        public const int BootDeviceFloppy = 0;

        /// <summary>
        /// Bus type codes: IDE is 1 and SCSI is 2.
        /// </summary>
        public const int BusTypeIde = 1;

        public const int BusTypeScsi = 2;

        /// <summary>
        /// Spelt without a space, while ScvmmTemporaryTemplatePrefix below has one, so the two
        /// never match each other as strings.
        /// </summary>
        public const string TemporaryTemplatePrefix = "TemporaryTemplate";

        public const string ScvmmTemporaryTemplatePrefix = "Temporary Template";

        /// <summary>
        /// The profile prefixes differ more widely: 'TemporaryProfile' here and just 'Profile' in
        /// ScvmmTemporaryProfilePrefix.
        /// </summary>
        public const string TemporaryProfilePrefix = "TemporaryProfile";

        public const string ScvmmTemporaryProfilePrefix = "Profile";

        public const string SystemReserved = "System Reserved";

        public const string TrueString = "TRUE";
    }
}
