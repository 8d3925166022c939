using System;
using System.Activities;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Threading;

namespace WellaNor.Repository.Activities
{
    /// <summary>
    /// Opens a PowerShell runspace with the given modules imported.
    /// </summary>
    [CdkVisible(false)]
    public sealed class CreatePowerShellRunspace : CodeActivity
    {
        public InArgument<IEnumerable<string>> PSModules { get; set; }

        public OutArgument<Runspace> Runspace { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            // Modules are imported into the session state before the runspace opens, so they are
            // loaded when it opens.
            var state = InitialSessionState.CreateDefault();
            var modules = this.PSModules.Get(context);
            // A null module list opens a runspace with the default session state only.
            if (modules != null)
            {
                state.ImportPSModule(modules.ToArray());
            }

            var runspace = RunspaceFactory.CreateRunspace(state);
            // The runspace stays open after the activity ends; InvokePowerShell never closes a
            // runspace it is given.
            runspace.Open();
            this.Runspace.Set(context, runspace);
        }
    }

    /// <summary>
    /// Runs a command or script in a runspace (a new one when none is given), with workflow values as
    /// PowerShell variables; in-out variables take back the values the script left in them.
    /// </summary>
    [CdkVisible(false)]
    public sealed class InvokePowerShell : CodeActivity
    {
        /// <summary>
        /// Each entry becomes a workflow argument named by its key, bound in CacheMetadata.
        /// </summary>
        private readonly Dictionary<string, Argument> powerShellVariables = new Dictionary<string, Argument>();

        /// <summary>Gets or sets a value indicating whether CommandText is a script rather than a command name.</summary>
        public bool IsScript { get; set; }

        [RequiredArgument]
        public InArgument<string> CommandText { get; set; }

        public InOutArgument<Runspace> Runspace { get; set; }

        public InArgument<IEnumerable<string>> Arguments { get; set; }

        /// <summary>Gets the variables set in the runspace before the run, by name.</summary>
        public IDictionary<string, Argument> PowerShellVariables
        {
            get { return this.powerShellVariables; }
        }

        /// <summary>Gets or sets the event signalled when the run ends.</summary>
        public InArgument<ManualResetEvent> PowerShellFinished { get; set; }

        public OutArgument<Collection<PSObject>> Output { get; set; }

        /// <summary>Gets or sets where the errors go; without it an error fails the activity.</summary>
        public OutArgument<Collection<ErrorRecord>> Errors { get; set; }

        protected override void CacheMetadata(CodeActivityMetadata metadata)
        {
            base.CacheMetadata(metadata);
            foreach (var variable in this.powerShellVariables)
            {
                // The variable name is the argument name, and its type and direction come from the
                // Argument held.
                var argument = new RuntimeArgument(variable.Key, variable.Value.ArgumentType, variable.Value.Direction);
                metadata.Bind(variable.Value, argument);
                metadata.AddArgument(argument);
            }
        }

        protected override void Execute(CodeActivityContext context)
        {
            // With no Runspace argument, or one resolving to null, a runspace is opened here and
            // closed in finally.
            var runspace = this.Runspace == null ? null : this.Runspace.Get(context);
            var ownRunspace = runspace == null;
            try
            {
                if (ownRunspace)
                {
                    runspace = RunspaceFactory.CreateRunspace();
                    runspace.Open();
                }

                foreach (var variable in this.powerShellVariables)
                {
                    // Variables set in a given runspace stay there after the run, visible to later
                    // invocations on it.
                    runspace.SessionStateProxy.SetVariable(variable.Key, variable.Value.Get(context));
                }

                using (var shell = PowerShell.Create())
                {
                    shell.Runspace = runspace;
                    var command = this.CommandText.Get(context);
                    if (this.IsScript)
                    {
                        shell.AddScript(command);
                    }
                    else
                    {
                        shell.AddCommand(command);
                    }

                    // Arguments are passed positionally to the command or script, in list order.
                    foreach (var argument in (this.Arguments == null ? null : this.Arguments.Get(context)) ?? Enumerable.Empty<string>())
                    {
                        shell.AddArgument(argument);
                    }

                    var output = shell.Invoke();
                    // Out and in-out variables are read back from the runspace after the run,
                    // before any error is thrown.
                    foreach (var variable in this.powerShellVariables.Where(v => v.Value.Direction != ArgumentDirection.In))
                    {
                        variable.Value.Set(context, runspace.SessionStateProxy.GetVariable(variable.Key));
                    }

                    var errors = shell.Streams.Error.ReadAll();
                    // With Errors bound to an expression, errors are handed over and the activity
                    // does not fail. Otherwise the first error fails it, with its exception as
                    // inner.
                    if (this.Errors != null && this.Errors.Expression != null)
                    {
                        this.Errors.Set(context, errors);
                    }
                    else if (errors.Count > 0)
                    {
                        throw new InvalidOperationException(errors[0].ToString(), errors[0].Exception);
                    }

                    // Output is set only after the error check passes.
                    if (this.Output != null)
                    {
                        this.Output.Set(context, output);
                    }
                }
            }
            finally
            {
                // Only a runspace opened here is closed; the null check covers a failure while
                // creating it.
                if (ownRunspace && runspace != null)
                {
                    runspace.Close();
                }

                // The event is signalled in finally, so a waiter also wakes when the run fails.
                var finished = this.PowerShellFinished == null ? null : this.PowerShellFinished.Get(context);
                if (finished != null)
                {
                    finished.Set();
                }
            }
        }
    }
}
