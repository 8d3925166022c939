/*
 * Saves collected virtual machine records for a management endpoint and then checks each given
 * host for machines that were not collected. Records are saved one by one through
 * VirtualMachineProcessor. All changes are sent in one SaveChanges at the end, and start and end
 * trace entries bracket the work.
 */
using System;
using System.Activities;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using WellaNor.ManagementModel;
using WellaNor.ManagementModel.DataCollection;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;
using WellaNor.VCloudModel.Activities.Presentation;
using WellaNor.VCloudModel.Client;


namespace WellaNor.VCloudModel.Activities
{
    /// <summary>
    /// Insert the host to VM referencing record.
    /// </summary>
    [ToolboxBitmap(typeof(VCloudSaveVMRecords), "Presentation.evteto_icon.png")]

    [CdkVisible(false)]
    [Designer(typeof(VCloudSaveVMRecordsDesigner))]
    public sealed class VCloudSaveVMRecords : CodeActivity
    {
        #region Input Arguments

        [RequiredArgument]
        public InArgument<ManagementModelEntities> DataContext { get; set; }
        [RequiredArgument]
        public InArgument<ManagementEndpoint> ManagementEndpoint { get; set; }
        [RequiredArgument]
        public InArgument<List<VirtualMachine>> VMRecords { get; set; }
        [RequiredArgument]
        public InArgument<bool> IsDataCollection { get; set; }
        /// <summary>
        /// Optional, unlike the other arguments; when null or empty the missing-machine check is
        /// skipped.
        /// </summary>
        public InArgument<List<Host>> Hosts { get; set; }

        #endregion

        protected override void Execute(CodeActivityContext context)
        {
            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, VCloudStrings.TraceActivityStart, GetType().Name));

            List<VirtualMachine> vmRecords = VMRecords.Get(context);
            ManagementModelEntities dataContext = DataContext.Get(context);
            ManagementEndpoint managementEndpoint = ManagementEndpoint.Get(context);
            // Read once and passed unchanged to every AddOrUpdateVMRecords call.
            var isDataCollection = context.GetValue(IsDataCollection);

            foreach (VirtualMachine vmRecord in vmRecords)
            {
                try
                {
                    VirtualMachineProcessor.AddOrUpdateVMRecords(dataContext, vmRecord, managementEndpoint, isDataCollection);
                }
                catch (InvalidOperationException exp)
                {
                    // Only InvalidOperationException is caught; any other exception ends the
                    // activity before SaveChanges.
                    Logs.WriteWarningFormatted(VCloudStrings.ErrorSavingVMRecord, vmRecord.VirtualMachineName, exp.Message); // If one item fails to be saved, continue with the rest.
                }
            }

            List<Host> hosts = Hosts.Get(context);
            if(hosts != null && hosts.Count > 0)
            {
                foreach(var h in hosts)
                {
                    // The full vmRecords list is passed for every host, including records whose
                    // save failed above.
                    VirtualMachineProcessor.CheckMissingVirtualMachines(dataContext, vmRecords, h);
                }
            }

            // One save covers both the records and any changes from the missing-machine checks.
            dataContext.SaveChanges();

            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, VCloudStrings.TraceActivityEnd, GetType().Name));
        }
    }
}
