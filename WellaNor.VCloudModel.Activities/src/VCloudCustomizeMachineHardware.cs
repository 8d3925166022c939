// Contains the CustomizeMachine activity for workflow.
namespace WellaNor.VCloudModel.Activities
{
    using System.Activities;
    using System.Collections.Generic;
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
    /// Applies hardware customization specifications to the virtual machines of a vApp.
    /// </summary>
    [CdkVisible(false)]
    [Designer(typeof(VCloudCustomizeMachineHardwareDesigner))]
    [ToolboxBitmap(typeof(VCloudCustomizeMachineHardware), "Presentation.evteto_icon.png")]
    public sealed class VCloudCustomizeMachineHardware : CodeActivity
    {

        /// <summary>
        /// The vCloud Client
        /// </summary>
        [RequiredArgument]
        public InArgument<vCloudClient> Client { get; set; }

        /// <summary>
        /// Gets or sets the VApp.
        /// </summary>
        [RequiredArgument]
        public InArgument<Vapp> VApp { get; set; }

        /// <summary>
        /// Gets or sets the MachinesCustomSpec
        /// </summary>
        [RequiredArgument]
        public InArgument<Dictionary<string, CustomizationSpec>> MachinesCustomSpec { get; set; }

        /// <summary>
        /// Execute activity
        /// </summary>
        /// <param name="context">Code Activity Context</param>
        protected override void Execute(CodeActivityContext context)
        {
            // The start and end traces bracket the call; an exception leaves only the start trace.
            Logs.WriteTrace(
                string.Format(
                CultureInfo.InvariantCulture,
                VCloudStrings.TraceActivityStart,
                this.GetType().Name));
            // The service is disposed when the block exits, so the vApp update must finish inside
            // the block.
            using (VCloudManagementServices vCloudManagementServices = new VCloudManagementServices(this.Client.Get(context)))
            {
                // The specs are keyed by machine name; how names with no spec are treated is left
                // to CustomizeVmHardware.
                vCloudManagementServices.CustomizeVmHardware(VApp.Get(context), MachinesCustomSpec.Get(context));
            }
            Logs.WriteTrace(
                string.Format(
                CultureInfo.InvariantCulture,
                VCloudStrings.TraceActivityEnd,
                this.GetType().Name));
        }

    }
}
