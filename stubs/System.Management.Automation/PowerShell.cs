// Stand-in for Windows PowerShell (System.Management.Automation), which Mono lacks: a PowerShell instance takes its
// script, but invoking it reports that scripts can't run here. Holds only what the agents' PowerShell requests call.
using System.Collections;
using System.Collections.ObjectModel;
using System.Reflection;

[assembly: AssemblyVersion("3.0.0.0")]

namespace System.Management.Automation
{
    public sealed class PowerShell : IDisposable
    {
        string script;

        PowerShell() { }

        public PSDataStreams Streams { get; } = new PSDataStreams();

        public static PowerShell Create()
        {
            return new PowerShell();
        }

        public PowerShell AddScript(string script)
        {
            this.script = script;
            return this;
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

    public class PSDataCollection<T> : Collection<T> { }

    public class ErrorRecord { }

    public class PSObject
    {
        public PSObject(object obj)
        {
            ImmediateBaseObject = obj;
        }

        public object ImmediateBaseObject { get; }
    }

    public class RuntimeException : Exception { }
}
