/*
 * Workflow activity that powers off one EC2 instance, given its ID, for a virtual machine record.
 * Execute sends a StopInstancesRequest holding that single ID and the workflow's Force flag, and
 * passes the raw response to the workflow. It then writes an audit entry naming the VM and the
 * instance, followed by an end trace.
 */
using System;
using System.Activities;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using Amazon.EC2;
using Amazon.EC2.Model;
using WellaNor.AmazonWSModel.Activities.Presentation;
using WellaNor.Common.Authentication.Model;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;
using WellaNor.ManagementModel;

namespace WellaNor.AmazonWSModel.Activities
{
    [Designer(typeof(AmazonStopInstanceDesigner))]
    [ToolboxBitmap(typeof(AmazonStopInstance), "Presentation.Amazon_Toolbox.bmp")]
    [CdkVisible(false)]
    public sealed class AmazonStopInstance : CodeActivity
    {
        [RequiredArgument]
        public InArgument<AmazonEC2> Client { get; set; }

        [RequiredArgument]
        public InArgument<String> InstanceId { get; set; }

        [RequiredArgument]
        public InArgument<Boolean> Force { get; set; }

        [RequiredArgument]
        public InArgument<VirtualMachine> VirtualMachine { get; set; }

        public OutArgument<StopInstancesResponse> Result { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            String instanceId = InstanceId.Get(context);
            VirtualMachine virtualMachine = VirtualMachine.Get(context);

            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceInstanceAndVirtualMachineActivityStart, GetType().Name, instanceId, virtualMachine.VirtualMachineName));

            StopInstancesRequest request = new StopInstancesRequest();
            request.InstanceId.Add(instanceId);
            // Force is a required argument, so every run states explicitly whether the stop is
            // forced.
            request.Force = Force.Get(context);

            // If the call throws, neither the output nor the audit entry is written.
            StopInstancesResponse response = Client.Get(context).StopInstances(request);
            Result.Set(context, response);

            // The response is not inspected, so the power-off entry is logged once the call
            // returns, whatever state it reports.
            ActivitiesCommon.LogActionToAuditLog(context, 
                (int)Actions.AmazonEc2InstancePoweredOff, 
                string.Format(CultureInfo.InvariantCulture, AmazonStrings.InstanceStopFinished, virtualMachine.VirtualMachineName, instanceId), 
                virtualMachine.GetType().Name,
                virtualMachine.VirtualMachineID.ToString(),
                virtualMachine.VirtualMachineName);
            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceInstanceAndVirtualMachineActivityEnd, GetType().Name, instanceId, virtualMachine.VirtualMachineName));
        }
    }
}
