// Stand-in for Windows PowerShell (System.Management.Automation), which Mono lacks: a PowerShell instance takes its
// script, but invoking it reports that scripts can't run here. Holds only what the agents' PowerShell requests and the
// repository's PowerShell activities (run by the SCVMM interface, 024) call.
using System.Collections;
using System.Collections.ObjectModel;
using System.Management.Automation.Runspaces;
using System.Reflection;

[assembly: AssemblyVersion("3.0.0.0")]

namespace System.Management.Automation
{
    public sealed class PowerShell : IDisposable
    {
        string script;

        PowerShell() { }

        public PSDataStreams Streams { get; } = new PSDataStreams();

        public Runspace Runspace { get; set; }

        public static PowerShell Create()
        {
            return new PowerShell();
        }

        public PowerShell AddScript(string script)
        {
            // Replaces any earlier script here, whereas PowerShell adds each script as a further
            // command of its pipeline.
            this.script = script;
            return this;
        }

        public PowerShell AddCommand(string cmdlet)
        {
            return AddScript(cmdlet);
        }

        public PowerShell AddArgument(object value)
        {
            script += " " + value;
            return this;
        }

        public Collection<PSObject> Invoke()
        {
            return Invoke(null);
        }

        public Collection<PSObject> Invoke(IEnumerable input)
        {
            throw new NotSupportedException("PowerShell is not available on this platform: the script can't run here (" + script + ").");
        }

        public void Dispose() { }
    }

    public sealed class PSDataStreams
    {
        public PSDataCollection<ErrorRecord> Error { get; } = new PSDataCollection<ErrorRecord>();
    }

    public class PSDataCollection<T> : Collection<T>
    {
        public Collection<T> ReadAll()
        {
            return new Collection<T>(new System.Collections.Generic.List<T>(this));
        }
    }

    public class ErrorRecord
    {
        public Exception Exception { get; }
    }

    public class PSObject
    {
        public PSObject(object obj)
        {
            ImmediateBaseObject = obj;
        }

        public object ImmediateBaseObject { get; }

        public object BaseObject
        {
            get { return ImmediateBaseObject; }
        }
    }

    public class RuntimeException : Exception { }
}
