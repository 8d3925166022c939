/*
 * Applies one hardware customization specification to one existing virtual machine. A
 * management-services session is opened from the workflow's client, the machine is looked up by
 * its unique id, and the spec and machine are then passed together to the hardware customization
 * call, with trace entries written before and after.
 */
namespace WellaNor.VCloudModel.Activities
{
    using System;
    using System.Activities;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using WellaNor.Repository;
    using WellaNor.Repository.Tracking;
    using WellaNor.VCloudModel.Activities.Presentation;
    using WellaNor.VCloudModel.Client;
    using WellaNor.VCloudModel.Interface;
    using com.evteto.vcloud.sdk;
    using WellaNor.VCloudModel.Common;

    /// <summary>
    /// Applies a hardware customization specification to an existing vCloud virtual machine.
    /// </summary>
    [Designer(typeof(VCloudReconfigureDesigner))]
    [ToolboxBitmap(typeof(VCloudReconfigure), "Presentation.evteto_icon.png")]
    [CdkVisible(false)]
    public sealed class VCloudReconfigure : CodeActivity
    {

        /// <summary>
        /// The vCloud Client
        /// </summary>
        [RequiredArgument]
        public InArgument<vCloudClient> Client { get; set; }

        /// <summary>
        /// Gets or sets environment unique Metavirtualmachine id
        /// </summary>
        [RequiredArgument]
        public InArgument<String> VMUniqueId { get; set; }

        /// <summary>
        /// Gets or sets the MachineCustomSpec
        /// </summary>
        [RequiredArgument]
        public InArgument<CustomizationSpec> MachineCustomSpec { get; set; }

        /// <summary>
        /// Execute activity
        /// </summary>
        /// <param name="context">Code Activity Context</param>
        protected override void Execute(CodeActivityContext context)
        {
            Logs.WriteTrace(
                string.Format(
                CultureInfo.InvariantCulture,
                VCloudStrings.TraceActivityStart,
                this.GetType().Name));
            // Disposing the services object here means it is released before the end trace, even
            // when the lookup or customization throws.
            using (VCloudManagementServices vCloudManagementServices = new VCloudManagementServices(this.Client.Get(context)))
            {
                // The cast to VM throws InvalidCastException if the id resolves to a different
                // kind of entity.
                VM vm = (VM)vCloudManagementServices.GetEntity(VMUniqueId.Get(context), false);
                CustomizationSpec customizationSpec = MachineCustomSpec.Get(context);
                vCloudManagementServices.CustomizeComponentHardWare(customizationSpec, vm);
            }
            // Reached only when the block above finishes without an exception, so a missing end
            // entry marks a failed run.
            Logs.WriteTrace(
                string.Format(
                CultureInfo.InvariantCulture,
                VCloudStrings.TraceActivityEnd,
                this.GetType().Name));
        }

    }
}
