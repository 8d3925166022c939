/*
 * Prepares a PowerShell script invocation. The constructor resolves the script path and builds the
 * argument line from the script's own arguments and any per-request extras. Output starts null and
 * has a private setter, so only this class can fill it. Helper methods turn Input and Output into
 * text and read key=value pairs from the output lines between marker lines.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Reflection;
using WellaNor.Repository.Tracking;

namespace WellaNor.Vrm.Agent
{
    public partial class PowerShellRequest : GenericRequest<PowerShellRequestData,PowerShellScriptData>
    {
        public PowerShellRequest(PowerShellRequestData requestData, PowerShellScriptData data) : base(requestData, data)
        {
            // The script path is resolved here, so a missing script throws FileNotFoundException
            // at construction. Null argument parts become empty text; for example, script
            // C:\s\a.ps1 with arguments -x and no extras gives "&'C:\s\a.ps1' -x " with a trailing
            // space.
            Arguments = string.Format("&'{0}' {1} {2}", GetScriptValidPathName(), (GenericData.Arguments != null ? GenericData.Arguments : ""), (RequestData.AdditionalArguments != null ? RequestData.AdditionalArguments : ""));
            Output = null;
        }

        public string Arguments { get; private set; }
        
        public IEnumerable Input { get { return RequestData.Input; } }
        
        public Collection<PSObject> Output { get; private set; }

        public static string GetFullScriptPathName(string scriptPathName)
        {
            if (!Path.IsPathRooted(scriptPathName))
            {
                // A relative path is resolved against the folder of the executing assembly, not
                // the current working directory.
                scriptPathName = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), scriptPathName);
            }
            // GetFullPath normalizes segments such as ".." so the returned path is absolute.
            scriptPathName = Path.GetFullPath(scriptPathName);
            return scriptPathName;
        }

        public string GetScriptValidPathName()
        {
            string scriptPathName = Path.Combine(GenericData.ScriptDirectory, GenericData.Script);

            // Tries the directory-and-script combination as given first; if it is relative,
            // File.Exists resolves it against the current directory. Only then is the assembly
            // folder tried.
            if (File.Exists(scriptPathName))
                return scriptPathName;

            scriptPathName = GetFullScriptPathName(scriptPathName);
            if (File.Exists(scriptPathName))
                return scriptPathName;

            // The message reports the assembly-based path, which is the last one tried.
            string message = string.Format(Messages.ExceptionMessagePowerShellScriptNotFound, scriptPathName);
            throw new FileNotFoundException(message, scriptPathName);
        }

        public string GetInputString()
        {
            string result = string.Empty;
            if (Input != null)
            {
                foreach (var line in Input)
                {
                    // Each item is prefixed with a space, so items a and b give " a b", and null
                    // or empty input gives an empty string.
                    result += " " + line;
                }
            }
            return result;
        }

        public string GetOutputString()
        {
            string result = string.Empty;
            if (Output != null)
            {
                foreach (var line in Output)
                {
                    // Each line is prefixed with a newline, so the result starts with a newline
                    // whenever Output has lines.
                    result += Environment.NewLine + line;
                }
            }
            return result;
        }

        public Dictionary<string,string> GetCustomPropertiesFromOutput()
        {
            // Null here means Output was never set, which is different from output with no
            // properties, which gives an empty dictionary.
            if (Output == null)
                return null;

            var results = new Dictionary<string, string>();

            const string START_MARKER = "[WellaNor.Properties.Output.Start]";
            const string END_MARKER = "[WellaNor.Properties.Output.End]";

            bool startGrabbingProperties = false;
            foreach (var line in Output)
            {
                // Only string results count; other objects are skipped, even between the markers.
                string s = line.ImmediateBaseObject as string;
                if (s == null)
                    continue;

                // Lines up to and including the start marker are skipped, so without a start
                // marker the result is empty.
                if (startGrabbingProperties == false)
                {
                    if (s == START_MARKER)
                        startGrabbingProperties = true;
                    
                    continue;
                }

                // Reading stops at the first end marker; without one, every later string line is
                // read.
                if(s == END_MARKER)
                    break;

                // Splitting on every "=" means "a=b" becomes key a and value b, while "a=b=c"
                // yields three parts and is logged and dropped.
                string[] keyValue = s.Split('=');
                if(keyValue.Length != 2)
                {
                    Logs.WriteError("Invalid property [{0}] returned from external script", s);
                    continue;
                }

                // Add throws ArgumentException if the same key appears twice between the markers.
                results.Add(keyValue[0], keyValue[1]);

                Logs.WriteInfo(string.Format("Property sent to VRM : {0}={1}", keyValue[0], keyValue[1]));
            }

            return results;
        }
    }
}
