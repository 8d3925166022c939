/*
 * Detaches one EBS volume, found by its id under the region's name and access key, and then waits
 * on that volume's state with a timeout. Success is set from the detach call's result alone. An
 * audit entry naming the volume and the virtual machine is written only when the detach returns
 * true.
 */
namespace WellaNor.AmazonWSModel.Activities
{
    using System;
    using System.Activities;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using Region = WellaNor.AmazonWSModel.Region;
    using System.Globalization;
    using Amazon.EC2;
    using WellaNor.AmazonWSModel.Activities.Presentation;
    using WellaNor.AmazonWSModel.Interface;
    using WellaNor.Core.Common.Helpers;
	using WellaNor.ManagementModel;
    using WellaNor.Repository;
    using WellaNor.Repository.Tracking;

    [Designer(typeof(AmazonDetachVolumeDesigner))]
    [ToolboxBitmap(typeof(AmazonDetachVolume), "Presentation.Amazon_Toolbox.bmp")]
    [CdkVisible(false)]
    public sealed class AmazonDetachVolume : CodeActivity
    {
        [RequiredArgument]
        public InArgument<AmazonEC2> Client { get; set; }

        [RequiredArgument]
        public InArgument<AmazonWSModelEntities> DataContext { get; set; }

        [RequiredArgument]
        public InArgument<Region> AmazonRegion { get; set; }
        
        [RequiredArgument]
        public InArgument<string> VolumeId { get; set; }

        [RequiredArgument]
        public InArgument<VirtualMachine> VirtualMachine { get; set; }

        /// <summary>
        /// Optional; when left unset it reads as TimeSpan.Zero and is replaced below by a two-hour
        /// wait.
        /// </summary>
        public InArgument<TimeSpan> StateChangeTimeout { get; set; }

        public OutArgument<bool> Success { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var volumeId = this.VolumeId.Get(context);
            var virtualMachine = this.VirtualMachine.Get(context);
            Logs.WriteTrace(
                string.Format(
                    CultureInfo.InvariantCulture,
                    AmazonStrings.TraceVirtualMachineVolumeActivityStart,
                    this.GetType().Name,
                    virtualMachine.VirtualMachineName,
                    volumeId));

            var client = this.Client.Get(context);
            var dataContext = this.DataContext.Get(context);
            var region = this.AmazonRegion.Get(context);
            var timeout = this.StateChangeTimeout.Get(context);
            // A zero timeout, whether set explicitly or left unset, becomes two hours; for
            // example, 00:00:00 becomes 02:00:00. Any other value is used as given.
            if (TimeSpan.Zero == timeout)
            {
                timeout = new TimeSpan(2, 0, 0);
            }

            var amazonEC2Services = new AmazonEC2Services(client);
            var volume = dataContext.GetVolume(volumeId, v => v.Instance, region.AccessKey.AmazonAccessKeyID, region.Name);
            // WaitForStateChange takes a list, so the single volume is wrapped in a one-item list.
            var volumes = new List<ElasticBlockStorageVolume>();
            volumes.Add(volume);
            var result = amazonEC2Services.DetachInstanceFromElasticBlockStorageVolume(dataContext, volume);

            // Runs whether or not the detach succeeded, passing "in-use" and the timeout for this
            // one volume; Success is set only after it returns.
            amazonEC2Services.WaitForStateChange(volumes, timeout, "in-use");

            // Comes from the detach result alone; any return value of the wait is not used.
            this.Success.Set(context, result);

            if (result)
            {
                ActivitiesCommon.LogActionToAuditLog(
                    context,
                    (int)AuditEvents.AWSVolumeDetached,
                    string.Format(CultureInfo.InvariantCulture, AmazonStrings.VolumeDetachFinished, volume.Name, virtualMachine.VirtualMachineName),
                    virtualMachine.GetType().Name,
                    virtualMachine.VirtualMachineID.ToString(),
                    virtualMachine.VirtualMachineName);
            }

            Logs.WriteTrace(
                string.Format(
                    CultureInfo.InvariantCulture,
                    AmazonStrings.TraceActivityEnd,
                    this.GetType().Name));
        }
    }
}
