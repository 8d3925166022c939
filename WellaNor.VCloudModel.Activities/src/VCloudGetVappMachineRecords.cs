using System;
using System.Collections.Generic;
using System.Activities;
using WellaNor.ManagementModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;using WellaNor.Repository.Tracking;using WellaNor.Repository;using WellaNor.VCloudModel.Client;

namespace WellaNor.VCloudModel.Activities
{
	using com.evteto.vcloud.sdk;
    using WellaNor.VCloudModel.Activities.Presentation;		
    /// <summary>
    /// Class defines an activity that returns a list of Machine objects based in Vapp object
    /// </summary>
    [CdkVisible(false)]
    [Designer(typeof(VCloudGetVappMachineRecordsDesigner))]
    [ToolboxBitmap(typeof(VCloudGetVappMachineRecords), "Presentation.evteto_icon.png")]
    public sealed class VCloudGetVappMachineRecords : CodeActivity
    {
		/// <summary>
        /// Gets and Sets Vapp 
        /// </summary>
        [RequiredArgument]
        public InArgument<Vapp> Vapp { get; set; }
        /// <summary>
        /// Gets and Sets Host 
        /// </summary>
        [RequiredArgument]
		public InArgument<Host> Host { get; set; }
        /// <summary>
        /// Gets and Sets VMRecords Vapp 
        /// </summary>
        public OutArgument<List<VirtualMachine>> VMRecords { get; set; }

		/// <summary>
        /// Codeactivity execution
        /// </summary>
		/// <param name="context">CodeActivity context</param>
        protected override void Execute(CodeActivityContext context)
        {
            // Start and end traces bracket the work; the end trace also logs how many records were
            // built.
            Logs.WriteTrace((string.Format(CultureInfo.InvariantCulture, VCloudStrings.TraceActivityStart, this.GetType().Name)));
			// The record building is done by the helper; the host is passed along with the vApp.
			List<VirtualMachine> machines = VCloudHelpers.CreateVAppMachineRecords(Vapp.Get(context), Host.Get(context));
			// The list is handed out as-is; callers share the same instance.
			VMRecords.Set(context, machines);
			// machines.Count throws if the helper returns null, so the end trace expects a list,
			// possibly empty.
			Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, VCloudStrings.TraceCollectActivityEnd, this.GetType().Name, machines.Count));
        }
    }
}
