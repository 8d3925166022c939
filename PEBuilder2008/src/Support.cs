using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace PEBuilder2008
{
    /// <summary>
    /// Settings of a build run, shared by the controller, the packages and the front ends, and the
    /// file-system and registry helpers they use.
    /// </summary>
    public static class Support
    {
        public static string Protocol = "https";
        public static string VrmHostname;
        public static int PortNumber;
        public static string OutputFileName;
        public static string PackageFolderRoot;
        public static string PackageLogPath;
        public static bool IncludeGuestAgentInWinPEIso = true;

        public static bool WriteLogsToDebugTrace;
        public static bool WriteLogsToEventLog;
        public static bool WriteLogsToFile;

        public static string SystemArchitecture;
        public static string TargetArchitecture;
        public static string TargetArchitecturev2;
        public static string TargetWinPEVersion;

        public static string WAIKPath;
        public static string WAIKToolsPath;
        public static string WAIK_PETools;
        public static string WinPEFilesWorkArea;
        public static string WinPE2005ToolsPath;
        public static string RamDriveWorkPath;

        /// <summary>
        /// Reads a value under HKEY_LOCAL_MACHINE; a missing key or value reads as "".
        /// </summary>
        public static string GetRegistryKeyString(string keyPath, string valueName)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(keyPath))
            {
                return key == null ? "" : Convert.ToString(key.GetValue(valueName, ""));
            }
        }

        public static bool Is64BitWindows()
        {
            return Environment.Is64BitOperatingSystem;
        }

        public static bool DirectoryCreate(string path)
        {
            try
            {
                Directory.CreateDirectory(path);
                return true;
            }
            catch (Exception ex)
            {
                Log.WriteToLog(Resource.Error, ex.ToString(), 1, EventLogEntryType.Error);
                return false;
            }
        }

        /// <summary>
        /// A folder that is already gone counts as deleted. Failures are logged, and shown in a
        /// message box unless dialogs are suppressed.
        /// </summary>
        public static bool DirectoryDelete(string path, bool recursive, bool suppressDialogs)
        {
            try
            {
                if (Directory.Exists(path))
                {
                    Directory.Delete(path, recursive);
                }
                return true;
            }
            catch (Exception ex)
            {
                Log.WriteToLog(Resource.Error, ex.ToString(), 1, EventLogEntryType.Error);
                if (!suppressDialogs)
                {
                    MessageBox.Show(ex.Message, Resource.PEBuilder2008, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
        }
    }
}
