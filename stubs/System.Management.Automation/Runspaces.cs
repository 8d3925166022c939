// Stand-in for the runspaces of Windows PowerShell (System.Management.Automation.Runspaces), which Mono lacks: a session
// state keeps its modules, a runspace its variables, in memory, and opens and closes; scripts run in it fail as
// PowerShell.Invoke does.
using System.Collections.Generic;

namespace System.Management.Automation.Runspaces
{
    public enum RunspaceState
    {
        BeforeOpen = 0,
        Opened = 2,
        Closed = 3
    }

    public static class RunspaceFactory
    {
        public static Runspace CreateRunspace()
        {
            return CreateRunspace(InitialSessionState.CreateDefault());
        }

        public static Runspace CreateRunspace(InitialSessionState initialSessionState)
        {
            // The session state and its imported modules are ignored in this stub; PowerShell
            // builds the runspace from them.
            return new Runspace();
        }
    }

    public class InitialSessionState
    {
        internal readonly List<string> Modules = new List<string>();

        public static InitialSessionState CreateDefault()
        {
            return new InitialSessionState();
        }

        public void ImportPSModule(string[] name)
        {
            Modules.AddRange(name);
        }
    }

    public sealed class RunspaceStateInfo
    {
        internal RunspaceStateInfo(RunspaceState state)
        {
            State = state;
        }

        public RunspaceState State { get; }
    }

    public class SessionStateProxy
    {
        readonly Dictionary<string, object> variables = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public virtual void SetVariable(string name, object value)
        {
            variables[name] = value;
        }

        public virtual object GetVariable(string name)
        {
            object value;
            return variables.TryGetValue(name, out value) ? value : null;
        }
    }

    public class Runspace : IDisposable
    {
        RunspaceState state = RunspaceState.BeforeOpen;

        internal Runspace()
        {
        }

        public SessionStateProxy SessionStateProxy { get; } = new SessionStateProxy();

        public RunspaceStateInfo RunspaceStateInfo
        {
            get { return new RunspaceStateInfo(state); }
        }

        public void Open()
        {
            state = RunspaceState.Opened;
        }

        public void Close()
        {
            state = RunspaceState.Closed;
        }

        public void Dispose()
        {
            Close();
        }
    }
}
