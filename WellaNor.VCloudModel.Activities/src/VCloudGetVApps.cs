using System;
using System.Collections.Generic;
using System.Linq;
using System.Activities;
using System.Drawing;
using com.evteto.vcloud.sdk;
using com.evteto.vcloud.sdk.utility;
using WellaNor.VCloudModel.Interface;
using WellaNor.ManagementModel;
using WellaNor.Repository.Tracking;
using System.Globalization;
using WellaNor.VCloudModel.Client;
using System.ComponentModel;
using WellaNor.VCloudModel.Activities.Presentation;

using WellaNor.Repository;

namespace WellaNor.VCloudModel.Activities
{
    /// <summary>
    /// Inventory activity that collects records from an organization VDC for deployed vApps to add to endpoint records.
    /// </summary>
    [CdkVisible(false)]
    [ToolboxBitmap(typeof(VCloudGetVApps), "Presentation.evteto_icon.png")]
    [Designer(typeof(VCloudGetVAppsDesigner))]
    public sealed class VCloudGetVApps : CodeActivity
    {
        #region Input Arguments
        /// <summary>
        /// vCloud session
        /// </summary>
        [RequiredArgument]
        public InArgument<vCloudClient> Client { get; set; }
        /// <summary>
        /// Gets or sets the host VDC.
        /// </summary>
        /// <value>
        /// The host VDC.
        /// </value>
        [RequiredArgument]
        public InArgument<Host> Host { get; set; }

        #endregion
        #region Output Arguments

        /// <summary>
        /// vApp records to add to parent VDC
        /// </summary>
        public OutArgument<List<VirtualMachine>> VMRecords { get; set; }

        #endregion

        #region Other Activity Code
        /// <summary>
        /// Executes the specified context.
        /// </summary>
        /// <param name="context">The context.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // Collects machine records for every vApp in one VDC.
            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, VCloudStrings.TraceActivityStart, this.GetType().Name));

            using (var dataContext = new VCloudManagementServices(Client.Get(context)))
            {
                Host vDCHost = Host.Get(context);
                List<VirtualMachine> vmRecords = new List<VirtualMachine>();

                // HostUniqueID is treated as the VDC id.
                foreach (Vapp vApp in dataContext.GetVAppsByVdc(vDCHost.HostUniqueID))
                {
                    try
                    {
                        // Each vApp may add several records, one per machine.
                        vmRecords.AddRange(VCloudHelpers.CreateVAppMachineRecords(vApp, vDCHost));
                    }
                    catch (VCloudException e)
                    {
                        // A vCloud error on one vApp is logged with its name, and the rest of the
                        // vApps are still collected. Errors of any other type end the activity.
                        Logs.WriteWarningFormatted(VCloudStrings.ErrorCollectingVapp, vApp.Resource.name, e.Message);
                    }
                }

                // Pass the requested values to the output arguments
                VMRecords.Set(context, vmRecords);

                Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, VCloudStrings.TraceCollectActivityEnd, this.GetType().Name, vmRecords.Count));
            }

        }
        #endregion
    }
}
