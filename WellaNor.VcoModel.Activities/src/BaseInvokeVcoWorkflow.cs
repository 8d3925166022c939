using System.Activities;
using System.Activities.Presentation.PropertyEditing;
using System.Collections.ObjectModel;
using System.ComponentModel;
using WellaNor.VcoModel.Activities.Presentation;
using WellaNor.VcoModel.Activities.Presentation.Editors;
using WellaNor.VcoModel.Common;
using WellaNor.VcoModel.Common.Model;

namespace WellaNor.VcoModel.Activities
{
    /// <summary>
    /// An abstract class that provides the plumbing for all the invoker activities being authored by the user
    /// </summary>
    public abstract class BaseInvokeVcoWorkflow : BaseVcoActivity
    {
        /// <summary>
        /// Gets or sets the target workflow.
        /// </summary>
        /// <value>The target workflow.</value>
        [Editor(typeof(WorkflowEditor), typeof(PropertyValueEditor))]
        public string TargetWorkflow { get; set; }

        /// <summary>
        /// Gets or sets the name of the workflow.
        /// </summary>
        /// <value>The name of the workflow.</value>
        [Browsable(false)]
        public string WorkflowName { get; set; }

        /// <summary>
        /// Gets the input parameters.
        /// </summary>
        /// <value>The input parameters.</value>
        [Editor(typeof(ParameterCollectionEditor), typeof(PropertyValueEditor))]
        public ObservableCollection<WorkflowParameter> InputParameters
        {
            // Getter only: the designer editors and the serializer fill this instance in place
            // rather than replacing it.
            get { return inputParam; }
        }

        /// <summary>
        /// Gets the output parameters.
        /// </summary>
        /// <value>The output parameters.</value>
        [Editor(typeof(ParameterCollectionEditor), typeof(PropertyValueEditor))]
        public ObservableCollection<WorkflowParameter> OutputParameters
        {
            get { return outputParam; }
        }

        /// <summary>
        /// Initialized inline so the collections exist before any editor or CacheMetadata reads
        /// them.
        /// </summary>
        ObservableCollection<WorkflowParameter> inputParam = new ObservableCollection<WorkflowParameter>();
        ObservableCollection<WorkflowParameter> outputParam = new ObservableCollection<WorkflowParameter>();

        /// <summary>
        /// Writes the cache metadata.
        /// </summary>
        /// <param name="metadata">The metadata.</param>
        protected override void CacheMetadata(CodeActivityMetadata metadata)
        {
            // Base call first so the declared arguments, such as VirtualMachineId, are registered
            // alongside the dynamic ones.
            base.CacheMetadata(metadata);
            // Adds the Dynamic arguments containing the workflow's input and output parameters.
            AddRuntimeArguments(inputParam, ArgumentDirection.In, metadata);
            // Output parameters become Out arguments, so the runtime lets the activity set them
            // when it completes.
            AddRuntimeArguments(outputParam, ArgumentDirection.Out, metadata);
        }

        /// <summary>
        /// Adds the run time arguments.
        /// </summary>
        /// <param name="parameters">The parameters.</param>
        /// <param name="direction">The direction.</param>
        /// <param name="metadata">The metadata.</param>
        protected void AddRuntimeArguments(Collection<WorkflowParameter> parameters, ArgumentDirection direction, CodeActivityMetadata metadata)
        {
            foreach (var param in parameters)
            {
                // One argument per parameter, named by parameter name; duplicate names among the
                // parameters would give duplicate argument names.
                var dynamicArg = new RuntimeArgument(param.Name, param.ArgumentType, direction, param.Mandatory);
                // Binding links the parameter's own Argument to the runtime argument; without it
                // Get and Set on param.Value would fail at run time.
                metadata.Bind(param.Value, dynamicArg);
                metadata.AddArgument(dynamicArg);
            }
        }

        /// <summary>
        /// Converts to VCO parameters.
        /// </summary>
        /// <param name="parameters">The parameters.</param>
        /// <param name="context">The context.</param>
        /// <returns>Collection of VCO parameters.</returns>
        protected Collection<VcoParameter> ConvertToVcoParameters(Collection<WorkflowParameter> parameters, ActivityContext context)
        {
            var convertedParameters = new Collection<VcoParameter>();
            foreach (var parameter in parameters)
            {
                var vcoParameter = new VcoParameter {Name = parameter.Name, VcoType = parameter.VcoType, Mandatory = parameter.Mandatory};
                // A parameter with no Argument keeps ClassType and Value unset and still goes
                // through Validate.
                if (parameter.Value != null)
                {
                    vcoParameter.ClassType = parameter.Value.ArgumentType;
                    // An argument with no expression bound is left without a value instead of
                    // being read from the context.
                    if (parameter.Value.Expression != null)
                    {
                        vcoParameter.Value = parameter.Value.Get(context);
                    }
                }
                // Runs for every parameter, so an invalid one, such as a mandatory parameter
                // without a value, can stop the whole conversion.
                vcoParameter.Validate();
                convertedParameters.Add(vcoParameter);
            }
            return convertedParameters;
        }

    }
}
