using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Management;
using System.Text;
using System.Threading;
using WellaNor.Vrm.Agent.Common.Model;

namespace WellaNor.Vrm.Agent.Common.Utils
{
    /// <summary>
    /// Partitions, formats and letters the guest's disks through diskpart scripts written to the
    /// temporary folder.
    /// </summary>
    public static class DiskUtils
    {
        private static string WriteScript(string name, StringBuilder script)
        {
            string file = Path.Combine(Path.GetTempPath(), name);
            File.WriteAllText(file, script.ToString());
            return file;
        }

        /// <summary>
        /// One partition over each whole disk (its data cleared first), active on disk 0 when
        /// setActive, formatted (quickly when quickFormat) when format, then lettered. The options
        /// are added to each create partition command.
        /// </summary>
        public static bool CreatePartitionScript(List<GuestDisk> disks, bool setActive, string options, bool format, bool quickFormat, out string scriptFile)
        {
            var script = new StringBuilder();
            foreach (GuestDisk disk in disks)
            {
                script.AppendLine("select disk " + disk.ID);
                script.AppendLine("clean");
                script.AppendLine(("create partition primary " + options).Trim());
                if (setActive && disk.ID == 0)
                {
                    script.AppendLine("active");
                }

                if (format)
                {
                    script.AppendLine(string.Format("format fs={0}{1}{2}", disk.Filesystem,
                        string.IsNullOrEmpty(disk.Label) ? string.Empty : string.Format(" label=\"{0}\"", disk.Label),
                        quickFormat ? " quick" : string.Empty));
                }

                if (!string.IsNullOrEmpty(disk.DriveLetter))
                {
                    script.AppendLine("assign letter=" + disk.DriveLetter);
                }
            }

            try
            {
                scriptFile = WriteScript("VRMPartition.txt", script);
                return true;
            }
            catch (IOException)
            {
                scriptFile = null;
                return false;
            }
        }

        /// <summary>
        /// Gives the first partition of each disk with a letter that letter.
        /// </summary>
        public static bool CreateDiskAssignmentScript(List<GuestDisk> disks, out string scriptFile)
        {
            var script = new StringBuilder();
            foreach (GuestDisk disk in disks.Where(x => !string.IsNullOrEmpty(x.DriveLetter)))
            {
                script.AppendLine("select disk " + disk.ID);
                script.AppendLine("select partition 1");
                script.AppendLine("assign letter=" + disk.DriveLetter);
            }

            scriptFile = WriteScript("VRMAssignLetters.txt", script);
            return true;
        }

        /// <summary>
        /// Runs the script with diskpart (or the given diskpart command); true when it exits 0.
        /// </summary>
        public static bool ExecuteDiskPart(string scriptFile, string diskpartCommand)
        {
            int exitCode;
            string message;
            string command = string.IsNullOrEmpty(diskpartCommand) ? "diskpart" : diskpartCommand;
            return SystemUtils.RunConsoleApp(command, string.Format("/s \"{0}\"", scriptFile), null, Timeout.InfiniteTimeSpan, out exitCode, out message) && exitCode == 0;
        }

        /// <summary>
        /// Moves the volumes (CD drives included) that hold a letter one of the disks is to get to
        /// free letters, from Z down. With skipActiveDisk the system volume keeps its letter.
        /// </summary>
        public static bool ReAssignLocalDiskLetters(List<GuestDisk> disks, bool skipActiveDisk)
        {
            var wanted = new HashSet<string>(disks.Where(x => !string.IsNullOrEmpty(x.DriveLetter)).Select(x => x.DriveLetter.ToUpperInvariant()));
            var used = new HashSet<string>(DriveInfo.GetDrives().Select(x => x.Name.Substring(0, 1).ToUpperInvariant()));
            string system = Environment.SystemDirectory.Length == 0 ? null : Environment.SystemDirectory.Substring(0, 1).ToUpperInvariant();
            var free = new Stack<string>(Enumerable.Range('D', 23).Select(x => ((char)x).ToString()).Where(x => !used.Contains(x) && !wanted.Contains(x)));

            var script = new StringBuilder();
            foreach (string letter in used.Where(x => wanted.Contains(x) && !(skipActiveDisk && x == system)))
            {
                script.AppendLine("select volume " + letter);
                script.AppendLine("assign letter=" + free.Pop());
            }

            return script.Length == 0 || ExecuteDiskPart(WriteScript("VRMReassignLetters.txt", script), null);
        }

        /// <summary>
        /// Formats the volume of the letter with format.com; true when it exits 0.
        /// </summary>
        public static bool FormatDrive(string label, string driveLetter, string filesystem, string options)
        {
            int exitCode;
            string message;
            string arguments = string.Format("{0}: /FS:{1} /V:{2} /Q /Y {3}", driveLetter, filesystem, label, options).Trim();
            return SystemUtils.RunConsoleApp("format.com", arguments, null, Timeout.InfiniteTimeSpan, out exitCode, out message) && exitCode == 0;
        }

        /// <summary>
        /// The numbers of the disks that already hold a partition.
        /// </summary>
        public static List<uint> GetUsedDisks()
        {
            using (var searcher = new ManagementObjectSearcher("SELECT DiskIndex FROM Win32_DiskPartition"))
            {
                return searcher.Get().Cast<ManagementObject>().Select(x => (uint)x["DiskIndex"]).Distinct().ToList();
            }
        }
    }
}
