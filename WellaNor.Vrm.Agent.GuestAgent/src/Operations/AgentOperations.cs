/*
 * Runs the guest-side steps of a machine build from a work item: disk letter reassignment,
 * partitioning, formatting, WIM image extraction, sysprep answer-file writing, property export and
 * software installation. The constructor stores the work item and wraps it with the supplied
 * properties in a PropertyBagHelper, and every step reads its settings through that helper. Each
 * public step reports its outcome through the shared response object, setting Succeeded and
 * sometimes Message, or throws ApplicationException or ImagingException. Partition must run with
 * skipPartionedDisks true before Format if Format is also to skip disks that already held
 * partitions, because that list is kept in PartitionedDisks between calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Management;
using System.Threading;
using WellaNor.Common.WorkItems;
using WellaNor.Repository.Tracking;
using WellaNor.Vrm.Agent.Common.Configuration;
using WellaNor.Vrm.Agent.Common.Model;
using WellaNor.Vrm.Agent.Common.Utils;
using Microsoft.Win32;

namespace WellaNor.Vrm.Agent.Operations
{
    /// <summary>
    /// Each public step is expected to be called once per work item; the steps share the work item,
    /// the property helper and the response object inherited from OperationsBase.
    /// </summary>
    public class AgentOperations : OperationsBase
    {
        /// <summary>
        /// Command written into the sysprep GuiRunOnce section so the agent starts again in
        /// finalize mode after mini-setup; SysPrep may append " /reboot" to it.
        /// </summary>
        private const string GuiRunOnceCommand = "C:\\VRM\\Build\\Bin\\VRMAgent.exe -GuestAgent /finalize";
        public const string ExternalSetupOSFilename = "VirtualMachine.ExternalSetupOS.Filename";
        public WorkItem Workitem = null;

        public string VRMBinFolder = "C:\\VRM\\Build\\Bin";

        /// <summary>
        /// Both fields are set while SysPrep walks the sysprep properties and read again later in
        /// the same call to pick the MachineObjectOU; they are not reset, so a second SysPrep call
        /// on this instance keeps the earlier value.
        /// </summary>
        bool _useDefaultMachineObjectOU = true;
        string _MachineObjectOu = string.Empty;

        /// <summary>
        /// The Properties dictionary goes only to the helper; settings are read later through
        /// propHelper rather than from the work item directly.
        /// </summary>
        public AgentOperations(WorkItem workitem, Dictionary<string, string> Properties)
            : base(workitem)
        {
            Workitem = workitem;
            propHelper = new PropertyBagHelper( workitem, Properties );
        }
        
        public bool CopyExeToDisk( string RemoteFolder )
        {
            return _CopyExeToDisk(RemoteFolder);
        }

        public bool CopyExeToDisk()
        {
            return _CopyExeToDisk(VRMBinFolder);
        }

        /// <summary>
        /// Copies the files of the running agent's base directory into destinationPath through "cmd
        /// /c copy", after creating the folder when it is missing, and reports through the return
        /// value and response.Succeeded.
        /// </summary>
        private bool _CopyExeToDisk( string destinationPath )
        {
            var returnValue = true;

            // The source is the folder the current process was loaded from, so whatever sits
            // beside the running executable is what gets copied.
            string sourcePath = AppDomain.CurrentDomain.BaseDirectory;

            Logs.WriteInfo(string.Format("Copying Files into GuestOS [{0}]", destinationPath));

            // CreateDirectory sits outside the try block, so a failure to create the folder
            // propagates to the caller instead of returning false.
            if (!Directory.Exists(destinationPath))
            {
                Directory.CreateDirectory(destinationPath);
            }

            try
            {
                Logs.WriteInfo(string.Format("Copying Files from {0} to {1}", sourcePath, destinationPath));
                // Both paths are wrapped in double quotes so folders with spaces reach copy as
                // single arguments.
                string parameters = string.Format("/c copy \"{0}\" \"{1}\"", sourcePath, destinationPath);
                int ExitCode = 0;
                string message = null;
                bool retval = SystemUtils.RunConsoleApp("cmd", parameters, null, CommonSettings.Timeouts.fileCopyTimeout, out ExitCode, out message);
                // Failure means either that RunConsoleApp reported false (for example on timeout)
                // or that copy exited non-zero; either case makes the method return false.
                if (!retval || ExitCode != 0)
                {
                    returnValue = false;
                    Logs.WriteError(string.Format("Failed to Copy Folder: {0}. Error: {1}", sourcePath, message));
                }
                else
                {
                    Logs.WriteDebug(string.Format("Successfully copied folder {0} to {1}:", sourcePath, destinationPath, message));
                }
            }
            catch (Exception e)
            {
                returnValue = false;
                Logs.WriteException(string.Format("Failed to Copy Folder: {0} with error:  ", sourcePath), e);
            }

            Logs.WriteInfo("Copying Files Completed");

            // Overwrites any earlier Succeeded value, so when SysPrep calls this its own later
            // assignment is what the caller finally sees.
            response.Succeeded = returnValue;
            return returnValue;
        }

        /// <summary>
        /// Order matters: user information is processed first, then conflicting letters are moved
        /// out of the way before the disk list's own letters are assigned, and used space is
        /// measured last, once letters are final.
        /// </summary>
        public void CustomizeGuestOS()
        {
            UserProcessing.ProcessUserInfo(Workitem);
            ReassignConflictingDiskLetters();
            ReassignDiskLetters();
            SetUsedSpace();
            response.Succeeded = true;
        }

        /// <summary>
        /// skipActiveDisk is passed straight to DiskUtils; the parameterless overload passes true.
        /// A failure is only logged and never stops the caller.
        /// </summary>
        public void ReassignConflictingDiskLetters(bool skipActiveDisk)
        {
            var disks = CommonUtilities.GenerateGuestAgentDisks(Workitem);

            Logs.WriteInfo("Checking Local Drive Letters...");
            if (DiskUtils.ReAssignLocalDiskLetters(disks, skipActiveDisk))
            {
                Logs.WriteInfo("ReAssignLocalDiskLetters Success");
            }
            else
            {
                Logs.WriteError("ReAssignLocalDiskLetters Failure");
            }
        }

        public void ReassignConflictingDiskLetters()
        {
            ReassignConflictingDiskLetters(true);
        }

        /// <summary>
        /// Builds a diskpart script from the work item's disks and runs it with the configured
        /// diskpart executable; the result of ExecuteDiskPart is ignored.
        /// </summary>
        private void ReassignDiskLetters()
        {
            var disks = CommonUtilities.GenerateGuestAgentDisks(Workitem);

            // With one disk or none there is nothing to rearrange, so no script is produced.
            if (disks.Count > 1)
            {
                Logs.WriteInfo("Reassigning Disk Letters in Operating System");
                string diskpartfile = string.Empty;
                DiskUtils.CreateDiskAssignmentScript(disks, out diskpartfile);
                var diskpartCommand = propHelper.GetPropertyValue("Command.DiskPart.PathName");
                DiskUtils.ExecuteDiskPart(diskpartfile, diskpartCommand);
            }
        }

        /// <summary>
        /// Sums the used space of local fixed drives through WMI and publishes it in gigabytes,
        /// rounded to two places, as VirtualMachine.Admin.InitialSpaceUsed.
        /// </summary>
        private void SetUsedSpace()
        {
            ManagementScope scope = new ManagementScope(new ManagementPath(@"root\cimv2"), new ConnectionOptions());
            ObjectQuery query = new ObjectQuery("SELECT DriveType, Size, FreeSpace FROM Win32_LogicalDisk");
            ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query);

            double initialSpaceUsed = 0.00;
            foreach (ManagementObject disk in searcher.Get())
            {
                // In Win32_LogicalDisk, DriveType 3 is a local disk; removable, network and
                // optical drives are left out of the total.
                if (disk["DriveType"].ToString() == "3")
                {
                    // Bytes used are shifted right by 20 to give whole megabytes, truncating each
                    // drive. Example: Size 107374182400 and FreeSpace 64424509440 leave
                    // 42949672960 bytes, which gives 40960 MB.
                    initialSpaceUsed += ((Convert.ToInt64(disk["Size"]) - Convert.ToInt64(disk["FreeSpace"])) >> 20);
                }
            }
            // Dividing the megabyte total by 1024 gives gigabytes: 40960 MB becomes "40", and 1536
            // MB becomes "1.5".
            response.Properties["VirtualMachine.Admin.InitialSpaceUsed"] = Math.Round(initialSpaceUsed / 1024, 2).ToString();
            Logs.WriteInfo(string.Format("Used space = {0}", response.Properties["VirtualMachine.Admin.InitialSpaceUsed"]));
        }

        /// <summary>
        /// Builds or updates the sysprep answer file from the work item, copies the agent to disk
        /// when asked, registers a GuiRunOnce command and turns on automatic administrator logon.
        /// It returns false only when a new file cannot be created; every other path ends with true
        /// and response.Succeeded set to true.
        /// </summary>
        public bool SysPrep(string SysprepFileName)
        {
            Logs.WriteInfo( string.Format( "Creating SysPrep File [{0}]", SysprepFileName ) );

            bool fileExists = false;
            if ( File.Exists( SysprepFileName ) )
            {
                fileExists = true;
                Logs.WriteInfo("Using Existing SysPrep File as a template");
            }

            if ( !fileExists )
            {
                try
                {
                    Logs.WriteInfo("Creating New SysPrep File");
                    // An empty file is created so that SysprepInf always has a file to load; an
                    // existing file is kept and its entries serve as the template.
                    File.Create( SysprepFileName ).Close();
                }
                catch ( IOException e )
                {
                    Logs.WriteException("Failed to create new Sysprep.inf file", e);
                    return false;
                }
            }

            var sysPrepInf = new SysprepInf( SysprepFileName );

            // Groups the properties under the "sysprep" prefix into sections of key/value pairs;
            // the computer name is written first, so a sysprep UserData.Computername property
            // written in the loop would replace it.
            var templateHeirarchy = new DottedHeirarchy("sysprep", propHelper);
            Logs.WriteInfo(string.Format("Writing SysPrep ComputerName {0}", propHelper.GetPropertyValue("VirtualMachine.Admin.Name")));
            sysPrepInf.WriteString("UserData", "Computername", propHelper.GetPropertyValue("VirtualMachine.Admin.Name"));


            foreach (var section in templateHeirarchy.SectionDictionary)
            {
                foreach (var value in section.Value)
                {
                    // Values whose key contains "password" are still written to the file, only
                    // kept out of the log.
                    if (!value.Key.ToLower().Contains("password"))
                    {
                        Logs.WriteInfo(string.Format("SysPrep => [{0}] [{1}]", value.Key, value.Value));
                    }
                    // JoinDomain and JoinWorkgroup are mutually exclusive: a JoinDomain property
                    // deletes an existing JoinWorkgroup entry, and the JoinWorkgroup branch below
                    // does the reverse. "XXX" is the default that ReadString returns when the key
                    // is absent.
                    if (section.Key.ToLower() == "identification" && value.Key.ToLower() == "joindomain")
                    {
                        String settingExists = sysPrepInf.ReadString("Identification", "JoinWorkgroup", "XXX");
                        if (settingExists != "XXX")
                        {
                            sysPrepInf.DeleteKey("Identification", "JoinWorkgroup");
                            sysPrepInf.WriteString("Identification", "JoinDomain", value.Value);
                        }


                    }
                    else if (section.Key.ToLower() == "identification" && value.Key.ToLower() == "joinworkgroup")
                    {
                        String settingExists = sysPrepInf.ReadString("Identification", "JoinDomain", "XXX");
                        if (settingExists != "XXX")
                        {
                            sysPrepInf.DeleteKey("Identification", "JoinDomain");
                            sysPrepInf.WriteString("Identification", "JoinWorkgroup", value.Value);
                        }
                    }

                    // The OU from the properties is quoted here and remembered; after the loop it
                    // is written again only when the file ends up with a JoinDomain entry.
                    if (section.Key.ToLower() == "identification" && value.Key.ToLower() == "machineobjectou")
                    {
                        _useDefaultMachineObjectOU = false;
                        _MachineObjectOu = string.Format("\"{0}\"", value.Value);
                    }
                    // Every pair, including the join keys just handled, is written as given, so
                    // the file always carries the property value.
                    sysPrepInf.WriteString(section.Key, value.Key, value.Value);
                }
            }

            // The file is saved before JoinDomain is read back, so the check below sees the merged
            // result of the template and the properties.
            sysPrepInf.UpdateFile();

            // With a domain to join, the MachineObjectOU is written: the one from the Sysprep
            // properties when given, else Infrastructure.Admin.MachineObjectOU.
            String JoinDomainSet = sysPrepInf.ReadString("Identification", "JoinDomain", "XXX");
            if (JoinDomainSet != "XXX")
            {
                string machineObjectOuToUse = propHelper.GetPropertyValue("Infrastructure.Admin.MachineObjectOU");
                if (!_useDefaultMachineObjectOU)
                {
                    machineObjectOuToUse = _MachineObjectOu;
                }
                sysPrepInf.WriteString("Identification", "MachineObjectOU", machineObjectOuToUse);
                Logs.WriteInfo("Sysprep MachineObjectOU: " + machineObjectOuToUse);
            }

            sysPrepInf.UpdateFile();


            
            Boolean copyToDisk;
            // A missing or unparsable VirtualMachine.Agent.CopyToDisk counts as true;
            // CopyExeToDisk's result is ignored and its response.Succeeded is overwritten at the
            // end.
            if (!Boolean.TryParse(propHelper.GetPropertyValue("VirtualMachine.Agent.CopyToDisk"), out copyToDisk))
            {
                copyToDisk = true; // default is to copy VRMAgent.exe to this location
            }
            if (copyToDisk)
            {
                this.CopyExeToDisk();
            }

            
            Boolean useGuiRunOnce;
            if (!Boolean.TryParse(propHelper.GetPropertyValue("VirtualMachine.Agent.GuiRunOnce"), out useGuiRunOnce))
            {
                // default is TRUE
                useGuiRunOnce = true;
            }

            Boolean withReboot = true;
            // Same rule as GuiRunOnce: anything TryParse rejects, including an empty value, is
            // treated as true.
            if (!Boolean.TryParse(propHelper.GetPropertyValue("VirtualMachine.Agent.Reboot"), out withReboot))
            {
                // default is TRUE
                withReboot = true;
            }

            if (useGuiRunOnce)
            {
                // The whole command, with or without " /reboot", is wrapped in one pair of quotes
                // so the entry is stored as a single string in the section.
                string guiRunOnceCommand = string.Format("\"{0} /reboot\"", GuiRunOnceCommand);
                if (!withReboot)
                {
                    guiRunOnceCommand = string.Format("\"{0}\"", GuiRunOnceCommand);
                }
                sysPrepInf.AppendToSection(
                    "GuiRunOnce",
                    new string[] {
                        guiRunOnceCommand
                    }
                );
                sysPrepInf.UpdateFile();
            }

            // Only ApplicationException is caught and logged, so failing to find or mount the
            // registry hive does not fail SysPrep; a false return is not looked at either.
            try
            {
                RegistryUpdates.EnableAutoAdminLogon( this.Workitem );
            }
            catch(ApplicationException ex )
            {
                Logs.WriteException(ex);
            }

            response.Succeeded = true;

            return true;
        }

        /// <summary>
        /// Set only by Partition when it skips disks that already hold partitions; stays null until
        /// then, and RemovePartitionedDisks does nothing while it is null.
        /// </summary>
        private List<uint> PartitionedDisks { get; set; }
        /// <summary>
        /// Removes from disks, in place, every entry whose ID matches a disk number in
        /// PartitionedDisks.
        /// </summary>
        private void RemovePartitionedDisks(List<GuestDisk> disks)
        {
            if (PartitionedDisks != null)
            {
                PartitionedDisks.ForEach(partitionedDisk =>
                                             {
                                                 Logs.WriteInfo(string.Format( "Skipping already partitioned disk {0}", partitionedDisk));
                                                 disks.RemoveAll(disk => disk.ID == partitionedDisk);
                                             });
            }
        }

        /// <summary>
        /// Formats each disk from the work item with its own label, letter and file system, leaving
        /// out disks that Partition recorded as already partitioned. The first failure sets
        /// response.Message and throws, so later disks are not formatted.
        /// </summary>
        public void Format()
        {
            Logs.WriteInfo("Formatting Disks");
            var disks = CommonUtilities.GenerateGuestAgentDisks(Workitem);
            RemovePartitionedDisks(disks);

            // The same Command.Format.Options string is passed for every disk.
            var formatOptions = propHelper.GetPropertyValue("Command.Format.Options");

            Logs.WriteInfo(disks.Count + " Disk Found");

            foreach (var disk in disks)
            {
                Logs.WriteInfo(string.Format("Format Drive : Letter=[{0}] FileSystem=[{1}] Label=[{2}]", disk.DriveLetter, disk.Filesystem, disk.Label));
                if (!DiskUtils.FormatDrive(disk.Label, disk.DriveLetter, disk.Filesystem, formatOptions))
                {
                    string message = string.Format("Failed to Format Drive {0}", disk.DriveLetter);
                    response.Message = message;
                    response.Succeeded = false;
                    throw new ApplicationException(message);
                }
            }

            response.Succeeded = true;
        }

        /// <summary>
        /// Builds one diskpart script for the selected disks, logs its contents line by line, runs
        /// it, and throws ApplicationException when building or running the script fails.
        /// </summary>
        public void Partition(bool skipPartionedDisks, bool formatDisk)
        {
            Logs.WriteInfo(string.Format("Partition {0} disks", skipPartionedDisks ? "unpartitioned" : "all"));
            var disks = CommonUtilities.GenerateGuestAgentDisks(Workitem);
            if (skipPartionedDisks)
            {
                // Disks that already hold a partition are left out.
                PartitionedDisks = DiskUtils.GetUsedDisks();
                RemovePartitionedDisks(disks);
            }
            
            Logs.WriteInfo(disks.Count + " Disk Found");

            var diskPartOptions = propHelper.GetPropertyValue("Command.DiskPart.Options");
            
            string diskpartFile = string.Empty;
           
            // Windows versions with major version 6 or later get a quick format; older ones do
            // not.
            bool forceQuickFormat = System.Environment.OSVersion.Version.Major >= 6;

            // The script path comes back through diskpartFile and is only opened when creation
            // reported success.
            bool success = DiskUtils.CreatePartitionScript(disks, true, diskPartOptions, formatDisk, forceQuickFormat, out diskpartFile);
            if (success)
            {
                using (var sr = File.OpenText(diskpartFile))
                {
                    var s = sr.ReadLine();
                    while (s != null)
                    {
                        Logs.WriteInfo(s);
                        s = sr.ReadLine();
                    }
                    sr.Close();
                }

                var diskpartCommand = propHelper.GetPropertyValue("Command.DiskPart.PathName");

                // The same diskpart executable property as ReassignDiskLetters is used here.
                success = DiskUtils.ExecuteDiskPart(diskpartFile, diskpartCommand);

                if (success)
                {
                    Thread.Sleep(10);
                    response.Succeeded = true;
                    return;
                }
                throw new ApplicationException("Disk Partitioning Failed");
            }
            throw new ApplicationException("Disk Partitioning Failed");
        }

        /// <summary>
        /// Writes the XML export first and then the INI export; both return values are ignored.
        /// </summary>
        public void ExportToAllFormats(string XmlFile, string IniFile)
        {
            ExportToXml(XmlFile);
            ExportToIni(IniFile);

            return;
        }

        /// <summary>
        /// Creates the target folder when missing, then writes the work item as XML; the method
        /// always returns true, and failures from the exporter propagate as exceptions.
        /// </summary>
        public bool ExportToXml( string FileName )
        {
            Logs.WriteInfo( string.Format( "Writing VRM Properties to Xml File {0}", FileName ) );

            var file = new FileInfo(FileName);
            if (!Directory.Exists(file.DirectoryName))
            {
                Directory.CreateDirectory(file.DirectoryName);
            }

            IDumpWorkitem xmlDump = new XmlUpdates();
            xmlDump.ExportWorkitem(FileName, Workitem);

            return (true);
        }

        /// <summary>
        /// Writes the work item as INI and, when the work item has an ini.file.name property, also
        /// writes its custom properties to the file that property names.
        /// </summary>
        public bool ExportToIni( string FileName )
        {
            Logs.WriteInfo( string.Format( "Writing VRM Properties to Ini File {0}", FileName ) );

            var file = new FileInfo(FileName);
            if (!Directory.Exists(file.DirectoryName))
            {
                Directory.CreateDirectory(file.DirectoryName);
            }

            IDumpWorkitem iniDump = new IniExporter();
            iniDump.ExportWorkitem(FileName, Workitem);

            bool foundOption = false;
            string iniFilename = string.Empty;

            // The key match ignores case and stops at the first hit, so "INI.File.Name" and
            // "ini.file.name" are treated alike.
            foreach (var property in Workitem.Properties)
            {
                if (property.Key.ToLower() == "ini.file.name")
                {
                    foundOption = true;
                    iniFilename = property.Value;
                    break;
                }
            }

            if (foundOption)
            {
                WriteCustomProperties(iniFilename);
            }

            response.Succeeded = true;
            return (true);
        }
        /// <summary>
        /// An IOException while creating the folder is only logged, so IniUpdates then runs against
        /// a folder that may still be missing.
        /// </summary>
        private void WriteCustomProperties(string CustomPropertyFileName)
        {
            Logs.WriteInfo(string.Format("Writing Custom Properties to INI File {0}", CustomPropertyFileName));

            var file = new FileInfo(CustomPropertyFileName);
            if (!Directory.Exists(file.DirectoryName))
            {
                try
                {
                    Directory.CreateDirectory(file.DirectoryName);
                }
                catch (IOException)
                {
                    Logs.WriteError(string.Format("Failed to create directory {0}", file.DirectoryName));
                }
            }

            var customIniDump = new IniUpdates(CustomPropertyFileName);

            customIniDump.WriteCustomPropertiesToFile(Workitem, CustomPropertyFileName);
            Logs.WriteDebug("Successfully written custom ini file");
        }


        /// <summary>
        /// Creates an empty marker file named by VirtualMachine.ExternalSetupOSFilename, then
        /// blocks until some outside process changes, renames or deletes it. When the property is
        /// empty or missing, the step succeeds at once without waiting.
        /// </summary>
        public void ExternalSetupOS()
        {
            string Filename = propHelper.GetPropertyValue(ExternalSetupOSFilename);

            if (String.IsNullOrEmpty(Filename))
            {
                Logs.WriteInfo(string.Format("ExternalSetupOS: {0} not provided - wait disabled", ExternalSetupOSFilename));
                response.Succeeded = true;

                return;
            }

            // Create the file
            using (FileStream fs = File.Create(Filename))
            {
                // The file is closed before the watcher starts, so this agent's own write is over
                // and cannot trigger the wait.
                fs.Close();
            }

            Logs.WriteInfo(string.Format("ExternalSetupOS: wating for change to file [{0}] ...", Filename));

            // Setup a file watcher to wait till file change. The external OS setup will change by deleting it for example
            using (FileSystemWatcher watcher = new FileSystemWatcher())
            {
                // The watcher needs a directory, so the name is made absolute first; a relative
                // name is resolved against the current directory.
                watcher.Path = Path.GetDirectoryName(Path.GetFullPath(Filename));
                watcher.Filter = Path.GetFileName(Filename);
                watcher.NotifyFilter = NotifyFilters.LastAccess | NotifyFilters.LastWrite | NotifyFilters.FileName | NotifyFilters.DirectoryName;
                watcher.EnableRaisingEvents = true;
                // WaitForChanged without a timeout blocks until a matching change arrives, so the
                // step can wait indefinitely.
                watcher.WaitForChanged(WatcherChangeTypes.All);
            }

            Logs.WriteInfo("ExternalSetupOS: file updated, continuing ...");

            response.Succeeded = true;
            return;
        }

        /// <summary>
        /// Builds an ImageX script and applies the WIM image onto the target letter, either
        /// straight from ImagePath or, when a user name is given, from a network share mapped with
        /// domain credentials. Message carries "success" or the reason for failure, and failures
        /// after the script step throw ImagingException.
        /// </summary>
        public bool ExtractWIMImage(out string Message)
        {
            Logs.WriteInfo("Extracting WIM Image");

            Message = "success";

            GuestImage guestImage = CommonUtilities.GenerateGuestImage(Workitem);

            string scriptFile = string.Empty;

            Logs.WriteInfo(string.Format("WIM Image Info : Path=[{0}] Name=[{1}] Index=[{2}] Letter=[{3}]", guestImage.ImagePath, guestImage.ImageName, guestImage.ImageIndex, guestImage.ImageLetter));

            // The script is created even though the image is then applied through ApplyWimImage; a
            // failure here returns false rather than throwing.
            bool success = Image.CreateImageXCommand(
                guestImage.ImageLetter,
                guestImage.ImagePath,
                guestImage.ImageName,
                guestImage.ImageIndex,
                out scriptFile);

            if (!success)
            {
                response.Message = string.Format( "Failed to Create ImageX Script" );
                response.Succeeded = false;

                return false;
            }

            // An empty user name means the image path is read directly with the agent's own
            // credentials.
            if(string.IsNullOrEmpty(guestImage.NetworkCredentials.UserName))
            {
                // apply the WIM Image
                bool imageDeployment = Image.ApplyWimImage(
                                        guestImage.ImageLetter,
                                        guestImage.ImagePath,
                                        guestImage.ImageName,
                                        guestImage.ImageIndex);

                if (!imageDeployment)
                {
                    Message = "Failed to Deploy WIM Image";
                    throw new ImagingException(Message);
                }
            }else
            {
                // Verify Domain is not empty
                if (string.IsNullOrEmpty(guestImage.NetworkCredentials.Domain))
                {
                    Message = "Image Network Domain value is not set.";
                    throw new ImagingException(Message);
                }

                // Verify Password is not empty
                if (string.IsNullOrEmpty(guestImage.NetworkCredentials.Password))
                {
                    Message = "Image Network Password value is not set.";
                    throw new ImagingException(Message);
                }

                // Map network path
                Logs.WriteInfo(string.Format("Mapping Network Drive [{0}] to {1}:", guestImage.ImagePath, guestImage.MappedDriveLetter));
                bool mappedNetwork = SystemUtils.MapNetworkDrive(guestImage.MappedDriveLetter, guestImage.ImagePath, guestImage.NetworkCredentials.Domain + "\\" + guestImage.NetworkCredentials.UserName, guestImage.NetworkCredentials.Password, out Message);

                if (!mappedNetwork)
                {
                    throw new ImagingException("ExtractWIMImage : " + Message);
                }

                // apply the WIM Image
                bool imageDeployment = Image.ApplyWimImage(
                                        guestImage.ImageLetter,
                                        guestImage.MappedDriveLetter + ":",
                                        guestImage.ImageName,
                                        guestImage.ImageIndex);

                if (!imageDeployment)
                {
                    Message = "Failed to Deploy WIM Image";
                    throw new ImagingException(Message);
                }
            }
         

            response.Succeeded = true;
            
            return true;
        }

        /// <summary>
        /// Runs the command from Vrm.Software.Command through cmd with the install timeout and
        /// throws ApplicationException, carrying the command, exit code and message, on an
        /// exception, a false result or a non-zero exit code.
        /// </summary>
        public void InstallSoftware()
        {
            // GetRequiredPropertyValue is used here, so a missing command fails before anything
            // runs.
            string installcmd = propHelper.GetRequiredPropertyValue("Vrm.Software.Command");

            Logs.WriteInfo(string.Format("Executing [{0}]", installcmd ));

            int exitCode;
            string message;
            bool bResult;

            try
            {
                // The whole command is quoted after /c so cmd treats it as one command line.
                string parameters = string.Format("/c \"{0}\"", installcmd);

                bResult = SystemUtils.RunConsoleApp("cmd", parameters, null, CommonSettings.Timeouts.InstallSoftwareTimeout, out exitCode, out message);
            }
            catch(Exception ex )
            {
                var errorMessage = string.Format("Exception executing \"{0}\", error: {1} ", installcmd, ex.Message );

                Logs.WriteError(errorMessage);

                throw new ApplicationException( errorMessage );
            }

            // A timeout or launch failure (false) and a non-zero exit code are both treated as a
            // failed install.
            if (!bResult || exitCode != 0)
            {
                var errorMessage = string.Format("Failed to execute \"{0}\", exit code {1}, message {2}", installcmd, exitCode, message);

                Logs.WriteError( errorMessage );

                throw new ApplicationException( errorMessage );
            }

            Logs.WriteInfo(string.Format("Successfully executed \"{0}\", exit code = {1}, message = {2}", installcmd, exitCode, message ));
            
            response.Succeeded = true;
        }
    }
}
