using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Microsoft.Win32;

namespace WellaNor.Vrm.Agent.Common.Utils
{
    /// <summary>
    /// Runs Windows programs for the guest agent (reboot, DHCP release, drive mapping).
    /// </summary>
    public static class SystemUtils
    {
        /// <summary>
        /// Runs the program and waits at most the timeout. True when it ended in time, with its
        /// exit code and its output (standard output, then standard error) in message; on a
        /// timeout the program is killed and false returned. A program that can't be started
        /// throws.
        /// </summary>
        public static bool RunConsoleApp(string fileName, string arguments, string workingDirectory, TimeSpan timeout, out int exitCode, out string message)
        {
            var info = new ProcessStartInfo(fileName, arguments)
            {
                UseShellExecute = false,
                CreateNoWindow = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            if (!string.IsNullOrEmpty(workingDirectory))
            {
                info.WorkingDirectory = workingDirectory;
            }

            using (Process process = Process.Start(info))
            {
                var output = process.StandardOutput.ReadToEndAsync();
                var error = process.StandardError.ReadToEndAsync();
                if (!process.WaitForExit((int)timeout.TotalMilliseconds))
                {
                    process.Kill();
                    exitCode = -1;
                    message = string.Format("{0} did not end within {1}", fileName, timeout);
                    return false;
                }

                exitCode = process.ExitCode;
                message = output.Result + error.Result;
                return true;
            }
        }

        private static bool Run(string fileName, string arguments, out string message)
        {
            int exitCode;
            return RunConsoleApp(fileName, arguments, null, Timeout.InfiniteTimeSpan, out exitCode, out message) && exitCode == 0;
        }

        /// <summary>
        /// True when running in Windows PE.
        /// </summary>
        public static bool IsWinPE()
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Control\MiniNT"))
            {
                return key != null;
            }
        }

        public static void Reboot()
        {
            string message;
            if (IsWinPE())
            {
                Run("wpeutil", "reboot", out message);
            }
            else
            {
                Run("shutdown", "/r /t 0", out message);
            }
        }

        public static void ReleaseDHCPLeases()
        {
            string message;
            Run("ipconfig", "/release", out message);
        }

        /// <summary>
        /// Maps the share to the drive letter (no colon) with the account ("DOMAIN\user").
        /// </summary>
        public static bool MapNetworkDrive(string driveLetter, string path, string user, string password, out string message)
        {
            return Run("net", string.Format("use {0}: \"{1}\" \"{2}\" /user:{3}", driveLetter, path, password, user), out message);
        }

        /// <summary>
        /// The Windows folder of the drive ("C:" gives "C:\Windows", or "C:\WINNT"), or null when
        /// the drive holds no Windows installation.
        /// </summary>
        public static string FindWindowsDirectory(string drive)
        {
            foreach (string name in new[] { "Windows", "WINNT" })
            {
                string folder = drive + "\\" + name;
                if (Directory.Exists(folder + "\\system32\\config"))
                {
                    return folder;
                }
            }

            return null;
        }
    }
}
