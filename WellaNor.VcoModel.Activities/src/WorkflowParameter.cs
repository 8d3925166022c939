using System;
using System.Activities;

namespace WellaNor.VcoModel.Activities
{
    /// <summary>
    /// An input or output parameter of the vCO workflow an invoker activity runs, bound to the activity's argument
    /// of the same name.
    /// </summary>
    public class WorkflowParameter
    {
        /// <summary>
        /// Gets or sets the name of the parameter.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the argument that holds the value.
        /// </summary>
        public Argument Value { get; set; }

        /// <summary>
        /// Gets or sets the vCO type of the parameter.
        /// </summary>
        public string VcoType { get; set; }

        /// <summary>
        /// Gets or sets the type of the argument.
        /// </summary>
        public Type ArgumentType { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the workflow needs a value for the parameter.
        /// </summary>
        public bool Mandatory { get; set; }
    }
}
