/*
 * Reboots one EC2 instance through a client passed in by the workflow, returns the service
 * response and records the reboot in the audit log against the given virtual machine. Trace
 * messages at the start and end carry the activity type name, the instance id and the virtual
 * machine name.
 */
using System.Activities;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using Amazon.EC2;
using Amazon.EC2.Model;
using WellaNor.AmazonWSModel.Activities.Presentation;
using WellaNor.ManagementModel;
using WellaNor.Common.Authentication.Model;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;

namespace WellaNor.AmazonWSModel.Activities
{
    [CdkVisible(false)]
    [ToolboxBitmap(typeof(AmazonEC2RebootInstance), "Presentation.Amazon_Toolbox.bmp")]
    [Designer(typeof(AmazonEC2RebootInstanceDesigner))]
    public sealed class AmazonEC2RebootInstance : CodeActivity
    {
        /// <summary>
        /// The client must already be created by an earlier activity, because this activity never
        /// makes or disposes one.
        /// </summary>
        [RequiredArgument]
        public InArgument<AmazonEC2> Client { get; set; }
        [RequiredArgument]
        public InArgument<string> InstanceId { get; set; }
        [RequiredArgument]
        public InArgument<VirtualMachine> VirtualMachine { get; set; }

        /// <summary>
        /// Optional output, so the workflow can ignore the raw reboot response.
        /// </summary>
        public OutArgument<RebootInstancesResponse> Result { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var instanceId = InstanceId.Get(context);
            var virtualMachine = VirtualMachine.Get(context);

            // The virtual machine is dereferenced here, so a null VirtualMachine value throws
            // before any reboot request is sent.
            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceInstanceAndVirtualMachineActivityStart, GetType().Name, instanceId, virtualMachine.VirtualMachineName));
            // First, create a RebootInstancesRequest.
            RebootInstancesRequest rebootRequest = new RebootInstancesRequest();

            // The request names exactly one instance, so the response describes only this reboot.
            rebootRequest.InstanceId.Add(instanceId);

            // Reboot the specified instance.
            RebootInstancesResponse response = Client.Get(context).RebootInstances(rebootRequest);
            // If RebootInstances throws, execution stops before this point, so no result, audit
            // entry or end trace is written.
            Result.Set(context, response);
            // The audit entry stores the action as its integer code, plus the virtual machine's
            // type name, its ID as a string and its name.
            ActivitiesCommon.LogActionToAuditLog(context, (int)Actions.AmazonEc2InstanceRebooted, string.Format(CultureInfo.InvariantCulture, AmazonStrings.InstanceRebootFinished,
                                                                                                                  virtualMachine.VirtualMachineName,
                                                                                                                  instanceId), virtualMachine.GetType().Name,
                                                 virtualMachine.VirtualMachineID.ToString(), virtualMachine.VirtualMachineName);
            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceInstanceAndVirtualMachineActivityEnd, GetType().Name, instanceId, virtualMachine.VirtualMachineName));
        }
    }
}
