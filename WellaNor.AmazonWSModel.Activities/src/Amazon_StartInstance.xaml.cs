/*
 * Workflow activity that powers on one EC2 instance, given its ID, for a virtual machine record.
 * Execute sends a StartInstancesRequest holding that single ID and passes the raw response to the
 * workflow. It then writes an audit entry naming the VM and the instance, followed by an end
 * trace.
 */
using System;
using System.Activities;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using WellaNor.AmazonWSModel.Activities.Presentation;
using Amazon.EC2;
using Amazon.EC2.Model;
using WellaNor.ManagementModel;
using WellaNor.Common.Authentication.Model;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;

namespace WellaNor.AmazonWSModel.Activities
{
    [Designer(typeof(AmazonStartInstanceDesigner))]
    [ToolboxBitmap(typeof(AmazonStartInstance), "Presentation.Amazon_Toolbox.bmp")]
    [CdkVisible(false)]
    public sealed class AmazonStartInstance : CodeActivity
    {
        [RequiredArgument]
        public InArgument<AmazonEC2> Client { get; set; }

        [RequiredArgument]
        public InArgument<String> InstanceId { get; set; }

        [RequiredArgument]
        public InArgument<VirtualMachine> VirtualMachine { get; set; }
        
        public OutArgument<StartInstancesResponse> Result { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            String instanceId = InstanceId.Get(context);
            VirtualMachine virtualMachine = VirtualMachine.Get(context);

            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceInstanceAndVirtualMachineActivityStart, GetType().Name, instanceId, virtualMachine.VirtualMachineName));

            StartInstancesRequest request = new StartInstancesRequest();
            // The request carries just this one ID, so each run starts a single instance.
            request.InstanceId.Add(instanceId);

            // If the call throws, neither the output nor the audit entry is written.
            StartInstancesResponse response = Client.Get(context).StartInstances(request);
            Result.Set(context, response);

            // The response is not inspected, so this entry is logged whatever state the call
            // reports for the instance.
            ActivitiesCommon.LogActionToAuditLog(context, 
                (int)Actions.AmazonEc2InstancePoweredOn, 
                string.Format(CultureInfo.InvariantCulture, AmazonStrings.InstanceStartFinished, virtualMachine.VirtualMachineName, instanceId), 
                virtualMachine.GetType().Name, 
                virtualMachine.VirtualMachineID.ToString(), 
                virtualMachine.VirtualMachineName);
            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceInstanceAndVirtualMachineActivityEnd, GetType().Name, instanceId, virtualMachine.VirtualMachineName));
        }
    }
}
