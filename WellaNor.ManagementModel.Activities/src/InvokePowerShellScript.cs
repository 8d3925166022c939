namespace WellaNor.ManagementModel.Activities
{
    using System;
    using System.Activities;
    using System.Activities.Statements;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Drawing;
    using System.Globalization;
    using System.Linq;
    using System.Threading;

    using WellaNor.ManagementModel.Activities.Presentation;
    using WellaNor.Repository;
    using WellaNor.Repository.Activities;

    /// <summary>
    /// Workflow to download and execute a PowerShell Script file from the database.
    /// </summary>
    [CdkVisible(false)]
    [ToolboxBitmap(typeof(InvokePowerShellScript), "Presentation.Management_Toolbox.bmp")]
    [Designer(typeof(InvokePowerShellScriptDesigner))]
    public sealed class InvokePowerShellScript : Activity
    {
        /// <summary>
        /// The name looked up in the stored files. It is passed on unchanged to GetScriptFromName.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> ScriptName { get; set; }

        [RequiredArgument]
        public InArgument<ManagementModelEntities> DataContext { get; set; }

        public InArgument<VirtualMachine> VirtualMachine { get; set; }

        public InArgument<Collection<VirtualMachineProperty>> MachineProperties { get; set; }

        /// <summary>
        /// Passed to InvokePowerShell, which receives it as PowerShellFinished.
        /// </summary>
        public InArgument<ManualResetEvent> ScriptFinishedEvent { get; set; }

        /// <summary>
        /// This class is used to take a collection of VirtualMachineProperty objects and convert them into a sequence of strings that can be used
        /// as the argument list for a PowerShell script.
        /// </summary>
        private sealed class GetPowerShellArguments : CodeActivity
        {
            /// <summary>
            /// The strings that are removed from the parameter name and value before inserting the name and value into the parameter list.
            /// </summary>
            /// <remarks>
            /// Quotes would result in unwanted escaping and carriage returns/line feeds would result in a multiline command, which isn't valid.
            /// </remarks>
            private static string[] invalidStrings =
            {
                "'", "`", "\"", Environment.NewLine, "\n", "\r"
            };

            /// <summary>
            /// Gets or sets the VM Properties to use in the script.
            /// </summary>
            public InArgument<Collection<VirtualMachineProperty>> MachineProperties { get; set; }

            /// <summary>
            /// Gets or sets the arguments for the script, in the form of a "$paramName =\"paramValue\"" string.
            /// </summary>
            public OutArgument<IEnumerable<string>> Arguments { get; set; }

            /// <summary>
            /// When implemented in a derived class, performs the execution of the activity.
            /// </summary>
            /// <param name="context">The execution context in which the activity executes.</param>
            protected override void Execute(CodeActivityContext context)
            {
                // A null property collection leaves Arguments unset, so the script runs with no
                // arguments.
                Collection<VirtualMachineProperty> properties = this.MachineProperties.Get(context);

                if (properties != null)
                {
                    List<string> arguments = new List<string>();

                    foreach (VirtualMachineProperty property in properties)
                    {
                        string name = property.PropertyName;
                        string value = property.PropertyValue;
                        // Quotes, backticks and line breaks are removed from both name and value.
                        // This keeps each argument a single line and stops a value from closing
                        // its own quoted string. A null name is not guarded and would throw.
                        foreach (string character in invalidStrings)
                        {
                            name = name.Replace(character, string.Empty);
                            
                            if (!string.IsNullOrEmpty(value))
                            {
                                value = value.Replace(character, string.Empty);
                            }
                        }

                        name = name.Trim();
                        // A null or empty value stays as it is, and formats as empty quotes.
                        value = string.IsNullOrEmpty(value) ? value : value.Trim();

                        // Example: PropertyName " Owner " with PropertyValue "a'b" gives
                        // Owner="ab".
                        arguments.Add(string.Format(CultureInfo.InvariantCulture, "{0}=\"{1}\"", name, value));
                    }

                    this.Arguments.Set(context, arguments);
                }
            }
        }

        /// <summary>
        /// The child activities run in order. The script text and the arguments must both be ready
        /// before InvokePowerShell runs, and SaveChanges comes last so it can persist edits the
        /// script made through DataContext.
        /// </summary>
        public InvokePowerShellScript()
        {
            Variable<string> scriptContent = new Variable<string>();
            Variable<IEnumerable<string>> arguments = new Variable<IEnumerable<string>>();

            this.Implementation = () => new Sequence
            {
                Variables =
                {
                    scriptContent,
                    arguments
                },
                Activities =
                {
                    new GetScriptFromName
                    {
                        // No Version is passed here, so the "0.0" version of the script is always
                        // used.
                        ScriptName = new InArgument<string>(c => this.ScriptName.Get(c)),
                        DataContext = new InArgument<ManagementModelEntities>(c => this.DataContext.Get(c)),
                        Script = new OutArgument<string>(c => scriptContent.Get(c))
                    },
                    new GetPowerShellArguments
                    {
                        MachineProperties = new InArgument<Collection<VirtualMachineProperty>>(c => this.MachineProperties.Get(c)),
                        Arguments = new OutArgument<IEnumerable<string>>(c => arguments.Get(c))
                    },
                    new InvokePowerShell
                    {
                        IsScript = true,
                        Arguments = new InArgument<IEnumerable<string>>(c => arguments.Get(c)),
                        CommandText = new InArgument<string>(c => scriptContent.Get(c)),
                        PowerShellVariables =
                        {
                            { "VirtualMachine", new InOutArgument<VirtualMachine>(c => this.VirtualMachine.Get(c)) },
                            { "DataContext", new InOutArgument<ManagementModelEntities>(c => this.DataContext.Get(c)) },
                            { "VirtualMachineProperties", new InOutArgument<Collection<VirtualMachineProperty>>(c => this.MachineProperties.Get(c)) }
                        },
                        PowerShellFinished = new InArgument<ManualResetEvent>(c => this.ScriptFinishedEvent.Get(c))
                    },
                    new SaveChanges
                    {
                        DataServiceContext = new InArgument<RepositoryServiceContext>(c => this.DataContext.Get(c))
                    }
                }
            };
        }
    }
}
