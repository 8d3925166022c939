using System.Collections.Generic;
using System.Activities;using WellaNor.VCloudModel.Interface;
using WellaNor.Repository;
using WellaNor.VCloudModel.Client;using WellaNor.Repository.Tracking;using System.Globalization;

namespace WellaNor.VCloudModel.Activities
{
	using com.evteto.vcloud.sdk;
	using WellaNor.ManagementModel;
	/// <summary>
	/// Class defines an activity to rename the vApp machine names
	/// </summary>
	[CdkVisible(false)]
	public sealed class VCloudRenameVMs : CodeActivity
	{   
		/// <summary>
        /// Gets and Sets Client 
        /// </summary>
        [RequiredArgument]
        public InArgument<vCloudClient> Client { get; set; }

		/// <summary>
        /// Gets and Sets VApp 
        /// </summary>
        [RequiredArgument]
        public InArgument<Vapp> VApp { get; set; }

		/// <summary>
        /// Gets and Sets MachineNames 
        /// </summary>
        [RequiredArgument]
		public InArgument<Dictionary<string, string>> MachineNames { get; set; }

		/// <summary>
        /// Codeactivity execution
        /// </summary>
		/// <param name="context">CodeActivity context</param>
		protected override void Execute(CodeActivityContext context)
		{
			// Tracing runs before the services wrapper exists, so a connection failure is still
			// logged as started.
			Logs.WriteTrace((string.Format(CultureInfo.InvariantCulture, VCloudStrings.TraceActivityStart, this.GetType().Name)));
            // The wrapper is created outside the try, so the finally only covers the rename call
            // itself.
            VCloudManagementServices services = new VCloudManagementServices(Client.Get(context));
			try
			{
            	// Machine names are keyed the way VCloudGenerateMachineNames produces them, by
            	// unique id.
            	services.RenameVMs(VApp.Get(context), MachineNames.Get(context));
			}
			finally
			{
				// The wrapper is disposed even when the rename throws; the end trace below is
				// skipped in that case.
				if (services != null)
					services.Dispose();
			}
			Logs.WriteTrace((string.Format(CultureInfo.InvariantCulture, VCloudStrings.TraceActivityEnd, this.GetType().Name)));
		}
	}
}
