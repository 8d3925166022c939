/*
 * Sets up and runs an image build. Controller copies registry settings and the installed tool
 * kit's folder into the static Support fields, creates temporary work folders, loads plugin
 * packages from per-folder XML files, runs the checked packages and deletes the work folders. Log
 * writes messages to the Windows event log and to a text file. EnableLogging must run before
 * LoadPlugins, because it creates the plugin and group lists. InitializeGlobals must run before
 * the work-area, plugin and cleanup methods, because they read the paths it sets in Support.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Collections;
using System.IO;
using System.Threading;
using System.Reflection;
using System.Security.Principal;

namespace PEBuilder2008
{
	public class Controller
	{
        /// <summary>
        /// Registry subkey whose values InitializeGlobals reads as optional overrides for host,
        /// port, output path, plugin path and protocol.
        /// </summary>
        public const string RegistryFolder = "Software\\EvteTo, Inc\\WinPEBuilder";
        /// <summary>
        /// Installer product and component codes that GetWaikInstallPath passes to
        /// MsiHelpers.GetAppConfigPath to find where the tool kit's imagex.exe was installed.
        /// </summary>
        private const string WAIK_PRODUCT_CODE = "31e8f586-4ef7-4500-844d-ba8756474ff1";
        private const string WAIK_IMAGEX_EXE_COMPONENT_CODE = "59415226-67ed-18b1-a2ed-2e976aecaeb9";

        private string _temporaryBuildPath;
        private string _temporaryLogFilename;
        /// <summary>
        /// Both lists stay null until EnableLogging runs, so Plugins and Groups return null before
        /// that call.
        /// </summary>
        private ArrayList _plugins;
        private ArrayList _groups;

        public bool SuppressDialogs { get; set; }


		public Controller()
		{
			_temporaryBuildPath = System.IO.Path.GetTempPath();
			// Each Controller gets its own random file name under the temp folder, so logs from
			// separate runs do not overwrite each other.
			_temporaryLogFilename = System.IO.Path.Combine(_temporaryBuildPath, System.IO.Path.GetRandomFileName());

            SuppressDialogs = false;
		}



        
        public ArrayList Plugins  { get { return _plugins; } }
        public ArrayList Groups   { get { return _groups; } }
       

        public void EnableLogging()
        {
            

            Log.CreateEventLog();
            // The event log source is registered before the file is opened, and only then are the
            // Support switches turned on, so WriteToLog never runs against a log that has not been
            // set up.
            Log.CreateLogFile(_temporaryLogFilename);

            Support.WriteLogsToDebugTrace = true;
            Support.WriteLogsToEventLog = true;
            Support.WriteLogsToFile = true;

            _plugins = new ArrayList();
            _groups = new ArrayList();
        }



        private string GetDefaultPlugInsDirectoryPath()
        {
            return Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), Resource.PlugInsPath);
        }

        public void InitializeGlobals()
        {
        

            // Each setting is read twice, once to test and once to assign. An empty string leaves
            // the current Support value unchanged.
            if(Support.GetRegistryKeyString(RegistryFolder, "VrmHostname") != "")
            {
                Support.VrmHostname = Support.GetRegistryKeyString(RegistryFolder, "VrmHostname");
            }

            if(Support.GetRegistryKeyString(RegistryFolder, "VrmPortNumber") != "")
            {
                // Convert.ToInt32 throws FormatException if the registry holds a non-numeric port,
                // so a bad value stops initialization here.
                Support.PortNumber = Convert.ToInt32(Support.GetRegistryKeyString(RegistryFolder, "VrmPortNumber"));
            }

            if(Support.GetRegistryKeyString(RegistryFolder, "ISOOutputPath") != "")
            {
                Support.OutputFileName = Support.GetRegistryKeyString(RegistryFolder, "ISOOutputPath");
            }
            
            if(Support.GetRegistryKeyString(RegistryFolder, "PlugInsPath") != "")
            {
                Support.PackageFolderRoot = Support.GetRegistryKeyString(RegistryFolder, "PlugInsPath");
            }

            if(Support.GetRegistryKeyString(RegistryFolder, "Protocol") != "")
            {
                Support.Protocol = Support.GetRegistryKeyString(RegistryFolder, "Protocol");
            }
           

            // When neither the registry nor earlier code gave a plugin folder, the Plugins folder
            // beside the executable is used.
            if (String.IsNullOrEmpty(Support.PackageFolderRoot))
            {
                Support.PackageFolderRoot = GetDefaultPlugInsDirectoryPath();
            }

            if (Support.Is64BitWindows() == true)
            {
                Support.SystemArchitecture = "amd64";
            }
            else
            {
                Support.SystemArchitecture = "x86";
            }

            string logMessage = string.Format(Resource.LogDetectedPlatform, Support.SystemArchitecture);
            Log.WriteToLog("Platform Detection", logMessage, 1, EventLogEntryType.Information);


            Support.TargetArchitecture = "x86";
            Support.TargetArchitecturev2 = "I386";
            Support.PackageLogPath = System.IO.Path.GetTempPath();

            // Throws ArgumentException from GetAppConfigPath when the tool kit's component is not
            // registered for the product, so the paths below are never set in that case.
            Support.WAIKPath = GetWaikInstallPath();



            Support.WAIKToolsPath                 = System.IO.Path.Combine(Support.WAIKPath, "Tools");
            Support.WAIK_PETools                  = System.IO.Path.Combine(Support.WAIKToolsPath, "PETools");
            // GetTempPath ends with a separator, so plain concatenation gives a new subfolder
            // name. Each GetRandomFileName call returns a different name, so the three work areas
            // are separate folders.
            Support.WinPEFilesWorkArea            = System.IO.Path.GetTempPath() + System.IO.Path.GetRandomFileName();
            Support.WinPE2005ToolsPath            = System.IO.Path.GetTempPath() + System.IO.Path.GetRandomFileName();
            Support.RamDriveWorkPath              = System.IO.Path.GetTempPath() + System.IO.Path.GetRandomFileName();
            Support.TargetWinPEVersion            = "2008";
            

        }

        private string GetWaikInstallPath()
        {

            string recoveredWinPeWinPathPath = MsiHelpers.GetAppConfigPath(WAIK_PRODUCT_CODE, WAIK_IMAGEX_EXE_COMPONENT_CODE);
            // The installer records the full path of imagex.exe, and removing the fixed tail gives
            // the kit root. For example, "C:\Kit\Tools\x86\imagex.exe" becomes "C:\Kit". Replace
            // is case-sensitive, so a path with different casing is returned unchanged.
            return recoveredWinPeWinPathPath.Replace("\\Tools\\x86\\imagex.exe", "");


        }



        //create the temporarily work area secton
        public void CreateWinPEWorkArea()
        {
            Log.WriteToLog("WinPE Builder Work Area Creation", "Attempting Creation of " + Support.WinPEFilesWorkArea, 2, EventLogEntryType.Information);

            // The && stops early: if the first folder cannot be created, the second is not
            // attempted. The message names WinPEFilesWorkArea, which this method does not create.
            if ((Support.DirectoryCreate(Support.WinPE2005ToolsPath) == true) && (Support.DirectoryCreate(Support.RamDriveWorkPath) == true))
            {
                Log.WriteToLog("WinPE Builder Work Area Creation", "Sucessfully Created The WinPE Work Area(s) " + Support.WinPEFilesWorkArea, 2, EventLogEntryType.Information);
            }
            else
            {
                Log.WriteToLog("WinPE Builder Work Area Creation", "Failed To Create The WinPE Work Area(s) " + Support.WinPEFilesWorkArea, 2, EventLogEntryType.Warning);
            }
        }


        public void LoadPlugins()
		{

            
            Plugins.Clear();
            char[] delimiterChars = {'\\'};
            string[] vrmConfigOverride;

            foreach (string subdir in Directory.GetDirectories(Support.PackageFolderRoot))
            {
                vrmConfigOverride = subdir.Split(delimiterChars);
                // Each plugin folder must hold an XML file with the folder's own name. For
                // example, "C:\Plugins\Net" loads "C:\Plugins\Net\Net.xml".
                string configFileToLoad = subdir + "\\" + vrmConfigOverride[vrmConfigOverride.Length - 1] + ".xml";
                try
                {
                    Plugins.Add(new Package(configFileToLoad));
                }
                catch (Exception ex)
                {
                    // A plugin that fails to load is logged and skipped, so one bad folder does
                    // not stop the others from loading.
                    string errorMessage = string.Format("Failed to load the plugin defined by {0}\n{1}", configFileToLoad, ex.ToString());
                    Log.WriteToLog("[ERROR]", errorMessage, 1, EventLogEntryType.Error);
                }
            }

            // ArrayList.Sort uses each Package's own comparison, which sets the order in which
            // ProcessPackages later runs them.
            Plugins.Sort();

            /*
             * Logic To Process Groups
             * 
             * Step One: For Each plugin retrieve a listing of each group associated with it. 
             *           Add that associated group to the Groups Collection.
             * Step Two: Sorted The Collection
             * Step Three: Remove Duplicate Entries
             *       
             */
            foreach (Package packageToProcess in Plugins)
            {
                foreach (string groupToProcess in packageToProcess.Groups)
                {
                    // Groups are gathered from every plugin with repeats, and then reduced to
                    // unique values after the loop.
                    Groups.Add(groupToProcess);
                }
                // A package is preselected only when it is marked as default and is also eligible.
                if (packageToProcess.Default && packageToProcess.IsEligible)
                {
                    packageToProcess.IsChecked = true;
                }
                Log.WriteToLog("Sorted - ",
                                "Package Name = " + packageToProcess.Name + "\nPackage Order = " + packageToProcess.OrderOfProcessing.ToString() + "\nPackage Eligibility = " + packageToProcess.IsEligible.ToString() + "\nPackage isChecked = " + packageToProcess.IsChecked.ToString() + "\nPackage Path = " + packageToProcess.PlugInXmlPath,
                                100,
                                EventLogEntryType.Information);

            }

            // Groups is not cleared at the start, but the sort and duplicate removal keep it free
            // of repeats when LoadPlugins is called again.
            _groups = ReturnUniqueSortedArrayList(_groups);
        }
        
        
        /// <summary>
        /// Sorts the list in place, removes every later element equal to an earlier one, and
        /// returns the same list object. For example, ["b","a","b"] sorts to ["a","b","b"], and
        /// then index 2 is removed, giving ["a","b"].
        /// </summary>
        private ArrayList ReturnUniqueSortedArrayList(ArrayList arrList)
        {

            arrList.Sort();
            for (int i = 0; i < arrList.Count - 1; i++)
            {
                for (int j = i + 1; j < arrList.Count; j++)
                {
                    if (arrList[i].Equals(arrList[j]))
                    {
                        arrList.RemoveAt(j);
                        // After RemoveAt the next element moves into slot j, so j is stepped back
                        // to compare it too.
                        j--;
                    }
                }
            }

            return arrList;
        }


        public static void ConfigureDcacProtocol()
        {
            //If the user elects to not include the guest agent, exit immediately.
            if (!Support.IncludeGuestAgentInWinPEIso)
                return;


            // The guest agent's batch file is rebuilt from a template each time, so placeholders
            // are always filled from the current hostname and protocol. If the template is
            // missing, doagent.bat is left as it is.
            string guestAgentFolder = System.IO.Path.Combine(Support.PackageFolderRoot, Constants.VrmAgentPluginDirectoryName);
            string doAgentBatFilePath = System.IO.Path.Combine(System.IO.Path.Combine(guestAgentFolder, "VRMGuestAgent"), "doagent.bat");
            string doAgentBatTemplateFilePath = System.IO.Path.Combine(System.IO.Path.Combine(guestAgentFolder, "VRMGuestAgent"), "doagent-template.bat");

            //Replace the server name
            if (System.IO.File.Exists(doAgentBatTemplateFilePath) == true)
            {
                string dataBuffer = System.IO.File.ReadAllText(doAgentBatTemplateFilePath);


                dataBuffer = dataBuffer.Replace("#DcacHostname#", Support.VrmHostname);

                // The protocol test ignores case, so "HTTPS" also selects "/ssl". For any other
                // protocol, the "#Comment#" marker becomes "Rem ", which turns the marked batch
                // lines into remarks.
                if (Support.Protocol.ToLower().CompareTo("https") == 0)
                {
                    dataBuffer = dataBuffer.Replace("#Protocol#", "/ssl");
                    dataBuffer = dataBuffer.Replace("#Comment#", "");
                }
                else
                {
                    dataBuffer = dataBuffer.Replace("#Protocol#", "");
                    dataBuffer = dataBuffer.Replace("#Comment#", "Rem ");
                }

                System.IO.File.WriteAllText(doAgentBatFilePath, dataBuffer);
            }
        }




        //Steps every package through it's install package method. Packages are delivered in order of 
        //importance as determined by the OrderOfProcessing setting in the plugins config file. Lower
        //OrderOfProcessing numbers go first.
        public void ProcessPackages()
		{
            foreach (Package p in Plugins)
			{
                // Only packages that the user or LoadPlugins marked as checked are installed, and
                // each result is logged under the package name.
                if (p.IsChecked == true)
                {
                    string msg = string.Format("{0} - {1}", p.Name, p.InstallPackage().ToString());
                    Log.WriteToLog("ProcessPackage ():", msg, 1, EventLogEntryType.Information);
                }
			}
        }

        

        

        //remove the temporary work folder
        public void PurgeTempFolders()
        {
            Log.WriteToLog("Cleaning WinPE Work Areas", "Attempting Removal Of " + Support.WinPEFilesWorkArea, 1, EventLogEntryType.Information);

            // The && stops early, so once one deletion fails, the remaining folders are left in
            // place. SuppressDialogs is passed so that unattended runs can skip prompts.
            if (Support.DirectoryDelete(Support.WinPEFilesWorkArea, true, SuppressDialogs) == true && Support.DirectoryDelete(Support.WinPE2005ToolsPath, true, SuppressDialogs) == true  && Support.DirectoryDelete(Support.RamDriveWorkPath, true, SuppressDialogs) == true )
            {
                Log.WriteToLog("Cleaning WinPE Work Areas", "Successfully Deleted " + Support.WinPEFilesWorkArea, 1, EventLogEntryType.Information);
            }
            else
            {
                Log.WriteToLog("Cleaning WinPE Work Areas", "Failed To Delete " + Support.WinPEFilesWorkArea, 1, EventLogEntryType.Warning);
            }
        }

        
    }

    public static class Log
    {
        /// <summary>
        /// Shared by all callers; CreateEventLog must set its Source before WriteEntry can be used.
        /// </summary>
        static EventLog myLog = new EventLog();      //The actual event log
        static System.IO.StreamWriter outputFileStream;


        public static void CreateEventLog()
        {
             //Create the Source, if it does not exist.
            if (!EventLog.SourceExists("Builder"))
            {
                //An event log source should not be created and immediately used.
                //There is a latency time to enable the source.
                EventLog.CreateEventSource("Builder", "BuilderLog");
                // The one-second pause runs only when the source was just created, giving the new
                // source time to become usable before the first write.
                Thread.Sleep(1000);
            }

            myLog.Source = "Builder";
            myLog.ModifyOverflowPolicy(System.Diagnostics.OverflowAction.OverwriteAsNeeded, 1);
        }

        public static void CreateLogFile(string fileName)
        {
            // File.CreateText replaces any existing file. AutoFlush writes each line straight
            // through, so the log is complete even if the process ends abruptly.
            outputFileStream = File.CreateText(fileName);        
            outputFileStream.AutoFlush = true;
        }

        public static void WriteToLog(string header, string message, int eventId, EventLogEntryType eventType)
        {
            if(Support.WriteLogsToEventLog == false)
            {
                //There is no point in processing this log message.
                return;
            }

            //Event log entries have a limited size and this function is called quite often, so there is no way to be
            //certain that the message being passed is short enough. Longer messages are truncated to maxEventLogLength.
            const int maxEventLogLength = 3200;
            string messageToWrite;
            // A 5000-character message puts its first 3200 characters in the event log. The file
            // line below still receives the full message.
            if (message.Length > maxEventLogLength)
            {
                messageToWrite = message.Substring(0, maxEventLogLength);
            }
            else
            {
                messageToWrite = message;
            }

            if (Support.WriteLogsToEventLog == true)
            {
                myLog.WriteEntry(header + "\n\n" + messageToWrite, eventType, eventId);
            }

            if (Support.WriteLogsToFile == true)
            {
                // Nothing is written to the file unless CreateLogFile has opened the stream first.
                outputFileStream.WriteLine(message);
            }
        }

        
    }

    

    


  


}
