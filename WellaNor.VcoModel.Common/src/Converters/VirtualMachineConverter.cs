using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading;

using WellaNor.ManagementModel;
using WellaNor.VcoModel.Common.Model;

namespace WellaNor.VcoModel.Common.Converters
{
    /// <summary>
    /// Provides customized conversion between vCO models and vCAC models.
    /// </summary>
    public class VirtualMachineConverter : ITypeConverter
    {
        /// <summary>
        /// Gets the type of vCO element that is supported by this type converter.
        /// </summary>
        public const string VcoType = "VC:VirtualMachine";

        private const string WorkflowGetVMUuid = "7fa57882-be77-406d-8fe2-1a93798fc97b";
        private const string WorkflowGetVMByNameAndUuid = "4d154442-1118-4111-934b-8e314315344a";

        /// <summary>
        /// Provides a facility for the converter (if needed) to communicate with its context.
        /// </summary>
        /// <param name="context">The context for this converter.</param>
        public void SetTypeConverterContext(TypeConverterContext context)
        {
            // Must be called before either conversion. With no context set, both methods fail with
            // NullReferenceException.
            cxt = context;
            threadContext.Value = context;
        }        

        /// <inheritdoc/>
        public Type VcacType()
        {
            return typeof(VirtualMachine);
        }

        /// <inheritdoc/>        
        public object ConvertToVcacType(VcoSdkObject vcoValue)
        {
            var parameters = new Collection<VcoParameter>
                {
                    new VcoParameter { Name = "vm", VcoType = vcoValue.VcoType, Value = vcoValue }
                };
            
            // Get vm UUID from the vCO
            var outputs = new Collection<VcoParameter>
                {
                    new VcoParameter { Name = "vmUuid", VcoType = "string", ClassType = typeof(string)}
                };
            CurrentContext().WorkflowInvoker.ExecuteWF(WorkflowGetVMUuid, parameters, outputs);
            var virtaulMachineId = outputs[0].Value as string;
            // A missing or non-string UUID yields null, whereas the reverse conversion throws when
            // nothing is found.
            if (virtaulMachineId == null)
            {
                return null;
            }

            var cxtManagementModelContext = CurrentContext().ManagementModelContext;
            {
            // No VM with this UUID gives null. Two or more VMs sharing it make SingleOrDefault
            // throw InvalidOperationException.
            return cxtManagementModelContext.VirtualMachines.Where(vm => vm.VMUniqueID == virtaulMachineId).SingleOrDefault();
            }
        }

        /// <inheritdoc/>
        public VcoSdkObject ConvertToVcoType(object vcacValue)
        {
            // Anything but a VirtualMachine throws InvalidCastException. Null passes the cast and
            // fails on the property reads below.
            var vm = (VirtualMachine)vcacValue;
            var inputArguments = new Collection<VcoParameter>()
                {
                    new VcoParameter { Name = "name", VcoType = "string", Value = vm.VirtualMachineName },
                    new VcoParameter { Name = "uuid", VcoType = "string", Value = vm.VMUniqueID }
                };

            var outputArguments = new Collection<VcoParameter>
                {
                    new VcoParameter { Name = "outVm", VcoType = VirtualMachineConverter.VcoType, ClassType = typeof(VcoSdkObject) }
                };

            CurrentContext().WorkflowInvoker.ExecuteWF(WorkflowGetVMByNameAndUuid, inputArguments, outputArguments);
            // Nothing found is an error here, and the message carries both the name and the UUID
            // that were sent.
            if (outputArguments[0].Value == null)
            {
                var message = string.Format(CultureInfo.CurrentCulture, VcoStrings.VmNotFoundInVco, vm.VirtualMachineName, vm.VMUniqueID);
                throw new VcoException(message);
            }

            // A non-null result that is not a VcoSdkObject comes back as null rather than
            // throwing.
            return outputArguments[0].Value as VcoSdkObject;
        }

        /// <summary>
        /// Holds a reference to the conversion context.
        /// </summary>
        private TypeConverterContext cxt;

        /// <summary>
        /// Holds the conversion context set on the calling thread.
        /// </summary>
        private readonly ThreadLocal<TypeConverterContext> threadContext = new ThreadLocal<TypeConverterContext>();

        private TypeConverterContext CurrentContext()
        {
            return threadContext.Value ?? cxt;
        }
    }
}
