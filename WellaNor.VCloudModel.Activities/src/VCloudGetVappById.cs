using System.Activities;
using System.ComponentModel;
using System.Drawing;using WellaNor.VCloudModel.Interface;
using WellaNor.Repository.Tracking;using WellaNor.Repository;using WellaNor.VCloudModel.Client;
using System.Globalization;
namespace WellaNor.VCloudModel.Activities
{
	using com.evteto.vcloud.sdk;
    using WellaNor.VCloudModel.Activities.Presentation;		
    /// <summary>
    /// Class defines an activity that gets a vApp based on its id
    /// </summary>
    [CdkVisible(false)]
    [Designer(typeof(VCloudGetVappByIdDesigner))]
    [ToolboxBitmap(typeof(VCloudGetVappById), "Presentation.evteto_icon.png")]
    public sealed class VCloudGetVappById : CodeActivity
    {
		/// <summary>
        /// Gets and Sets Client 
        /// </summary>
        [RequiredArgument]
        public InArgument<vCloudClient> Client { get; set; }

		/// <summary>
        /// Gets and Sets VAppId 
        /// </summary>
        [RequiredArgument]
        public InArgument<string> VAppId { get; set; }

        /// <summary>
        /// Gets and Sets Vapp 
        /// </summary>
        public OutArgument<Vapp> Vapp { get; set; }

		/// <summary>
        /// Codeactivity execution
        /// </summary>
		/// <param name="context">CodeActivity context</param>
        protected override void Execute(CodeActivityContext context)
        {
            // The start trace runs before the services wrapper is created, so a failing connection
            // still leaves a start entry.
            Logs.WriteTrace((string.Format(CultureInfo.InvariantCulture, VCloudStrings.TraceActivityStart, this.GetType().Name)));
			// The wrapper is created before the try block, so an exception from the constructor
			// skips the finally and there is nothing to dispose.
			VCloudManagementServices services = new VCloudManagementServices(Client.Get(context));
			// The try/finally disposes the services wrapper whether the lookup succeeds or throws.
			try
			{
                Vapp vapp = services.GetVApp(VAppId.Get(context)); 
				Vapp.Set(context, vapp);
			}
			finally
			{
				// This null check never matters here, because a constructor either returns an
				// object or throws.
				if (services != null)
					services.Dispose();
			}
            // The end trace is only written on success, since an exception leaves the method
            // before this line.
            Logs.WriteTrace((string.Format(CultureInfo.InvariantCulture, VCloudStrings.TraceActivityEnd, this.GetType().Name)));
        }
    }
}
