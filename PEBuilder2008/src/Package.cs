/*
 * Loads a plug-in package's description from its XML file and runs the package's shell commands
 * during a build. The constructor reads every attribute and element once, so later edits to the
 * file are not seen. IsEligible filters packages by Support.TargetArchitecture, and CompareTo lets
 * a list of packages be sorted by OrderOfProcessing. InstallPackage runs the stored commands in
 * document order through cmd.exe, appends each command and its output to one log file per package,
 * and stops at the first nonzero exit code. IsChecked is the only state callers can change.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace PEBuilder2008
{
    /// <summary>
    /// A plug-in package read from its XML file, e.g.
    /// &lt;Package Name="VRM GuestAgent" OrderOfProcessing="90" Default="true" Architecture="x86"&gt;
    /// &lt;Group&gt;Agents&lt;/Group&gt; &lt;Command&gt;xcopy /e /y VRMGuestAgent "%WinPEFilesWorkArea%\mount\VRMGuestAgent\"&lt;/Command&gt;
    /// &lt;/Package&gt;. Packages sort by OrderOfProcessing, lower first.
    /// </summary>
    public class Package : IComparable
    {
        /// <summary>
        /// Null when the XML has no Architecture attribute, which IsEligible treats as a match for
        /// every target.
        /// </summary>
        private readonly string _architecture;
        /// <summary>
        /// The text of each Command element, kept in document order because InstallPackage runs
        /// them in this order.
        /// </summary>
        private readonly string[] _commands;

        public Package(string plugInXmlPath)
        {
            XElement root = XElement.Load(plugInXmlPath);
            PlugInXmlPath = plugInXmlPath;
            Name = (string)root.Attribute("Name");
            // A missing OrderOfProcessing becomes 0 and a missing Default becomes false. A value
            // that cannot be converted, such as OrderOfProcessing="ninety", throws FormatException
            // from the XAttribute cast.
            OrderOfProcessing = (int?)root.Attribute("OrderOfProcessing") ?? 0;
            Default = (bool?)root.Attribute("Default") ?? false;
            _architecture = (string)root.Attribute("Architecture");
            // Takes the text of each Group element; a package with no Group elements gets an empty
            // array, not null.
            Groups = root.Elements("Group").Select(g => g.Value).ToArray();
            _commands = root.Elements("Command").Select(c => c.Value).ToArray();
        }

        public string Name { get; private set; }
        public int OrderOfProcessing { get; private set; }
        public bool Default { get; private set; }
        public bool IsChecked { get; set; }
        public string PlugInXmlPath { get; private set; }
        public string[] Groups { get; private set; }

        /// <summary>
        /// A package naming no architecture fits any target.
        /// </summary>
        public bool IsEligible
        {
            // The comparison ignores case, so "X86" in the XML matches a target of "x86".
            get { return _architecture == null || string.Equals(_architecture, Support.TargetArchitecture, StringComparison.OrdinalIgnoreCase); }
        }

        public int CompareTo(object obj)
        {
            // Throws InvalidCastException when obj is not a Package. For orders 10 and 90 the
            // result is negative, so 10 sorts first; equal orders compare as 0, which leaves their
            // relative order to the sort algorithm.
            return OrderOfProcessing.CompareTo(((Package)obj).OrderOfProcessing);
        }

        /// <summary>
        /// Runs the package's commands with cmd.exe in the package folder, the build settings given
        /// as environment variables, and stops at the first command that fails. Output goes to
        /// "Name.log" under Support.PackageLogPath.
        /// </summary>
        public bool InstallPackage()
        {
            if (Name == Resource.VrmGuestAgentPackageName)
            {
                // This step runs before any of the package's commands.
                Controller.ConfigureDcacProtocol();
            }

            // Each command appends to this file, so output from earlier runs of the same package
            // stays in it.
            string logPath = Path.Combine(Support.PackageLogPath, Name + ".log");
            foreach (string command in _commands)
            {
                // Appending "2>&1" merges stderr into stdout, so the single redirected stream
                // captures both in the log. The working directory is the folder that holds the XML
                // file, which lets relative paths such as "xcopy /e /y VRMGuestAgent" resolve
                // there. UseShellExecute must be false for both the redirection and the
                // EnvironmentVariables below to take effect.
                ProcessStartInfo startInfo = new ProcessStartInfo("cmd.exe", "/c " + command + " 2>&1")
                {
                    WorkingDirectory = Path.GetDirectoryName(PlugInXmlPath),
                    UseShellExecute = false,
                    RedirectStandardOutput = true
                };
                // These variables let command text refer to build settings, for example
                // %WinPEFilesWorkArea%\mount.
                startInfo.EnvironmentVariables["WAIKPath"] = Support.WAIKPath;
                startInfo.EnvironmentVariables["WAIKToolsPath"] = Support.WAIKToolsPath;
                startInfo.EnvironmentVariables["WAIK_PETools"] = Support.WAIK_PETools;
                startInfo.EnvironmentVariables["WinPEFilesWorkArea"] = Support.WinPEFilesWorkArea;
                startInfo.EnvironmentVariables["WinPE2005ToolsPath"] = Support.WinPE2005ToolsPath;
                startInfo.EnvironmentVariables["RamDriveWorkPath"] = Support.RamDriveWorkPath;
                startInfo.EnvironmentVariables["TargetArchitecture"] = Support.TargetArchitecture;
                startInfo.EnvironmentVariables["TargetArchitecturev2"] = Support.TargetArchitecturev2;
                startInfo.EnvironmentVariables["PackageFolderRoot"] = Support.PackageFolderRoot;
                startInfo.EnvironmentVariables["OutputFileName"] = Support.OutputFileName;

                using (Process process = Process.Start(startInfo))
                {
                    // Reading all output before WaitForExit keeps the child from blocking on a
                    // full output pipe while this thread waits for it to exit.
                    string output = process.StandardOutput.ReadToEnd();
                    process.WaitForExit();
                    File.AppendAllText(logPath, command + Environment.NewLine + output);
                    if (process.ExitCode != 0)
                    {
                        // Commands after the failing one are skipped, and commands that already
                        // ran are not undone.
                        return false;
                    }
                }
            }
            // A package with no Command elements also returns true.
            return true;
        }
    }
}
