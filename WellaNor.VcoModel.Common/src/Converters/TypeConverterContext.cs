using WellaNor.ManagementModel;

namespace WellaNor.VcoModel.Common.Converters
{
    /// <summary>
    /// Provides set of services that might be required by <see cref="ITypeConverter"/> implementations to convert vCO model types from/to vCAC model types if the mapping is customized and cannot be performed automatically. 
    /// </summary>
    public sealed class TypeConverterContext
    {
        /// <summary>
        /// Gets or sets an <see cref="ManagementModelEntities"/> to be used to retrieve managed objects in vCAC.
        /// </summary>
        public ManagementModelEntities ManagementModelContext { get; set; }

        /// <summary>
        /// Gets or sets a <see cref="VcoWorkflowExecutor"/> to be used to invoke vCO workflows.
        /// </summary>
        public VcoWorkflowExecutor WorkflowInvoker { get; set; }
    }
}
