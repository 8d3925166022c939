/*
 * Immutable holder for a script's directory, file name and fixed arguments; PowerShellRequest
 * combines the first two into the script path and places the arguments before any per-request
 * ones.
 */
namespace WellaNor.Vrm.Agent
{
    public class PowerShellScriptData
    {
        public PowerShellScriptData(string scriptDirectory, string script, string arguments)
        {
            ScriptDirectory = scriptDirectory;
            Script = script;
            Arguments = arguments;
        }

        public string ScriptDirectory { get; private set; }
        public string Script { get; private set; }
        public string Arguments { get; private set; }
    }
}
