using System.Collections.ObjectModel;

namespace WellaNor.VcoModel.Common.Model
{
    /// <summary>
    /// Represents the input parameters and output parameters of a vCO workflow.
    /// </summary>
    public class VcoWorkflowContent
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VcoWorkflowContent" /> class.
        /// </summary>
        public VcoWorkflowContent()
        {
            // Both collections exist from construction and cannot be replaced from outside. They
            // are therefore never null to callers, who add parameters to them instead of assigning
            // new ones.
            InputParameters = new Collection<VcoParameter>();
            OutputParameters = new Collection<VcoParameter>();
        }

        /// <summary>
        /// Gets the description of workflow input parameters.
        /// </summary>
        public Collection<VcoParameter> InputParameters { get; private set; }

        /// <summary>
        /// Gets the description of workflow output parameters.
        /// </summary>
        /// <remarks>
        /// Typically a workflow has one return parameter. This is not any different than a workflow having
        /// multiple output parameters. So the VcoWorkflow class treat them as the same thing both on the 
        /// vCO servers side and the client side.
        /// </remarks>
        public Collection<VcoParameter> OutputParameters { get; private set; }
    }
}
