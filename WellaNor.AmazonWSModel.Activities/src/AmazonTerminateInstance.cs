/*
 * Terminates one EC2 instance through the supplied client and reports through Result whether the
 * termination was confirmed. The request carries only the given instance id. It counts as
 * successful when the response lists that id among the terminating instances, or when EC2 answers
 * that the id was not found. Any other error propagates, so Result is not set and no audit entry
 * is written. On success an audit entry is recorded for the virtual machine, and trace lines mark
 * the start and end of the run, with the outcome logged at the end.
 */
using System.Activities;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Globalization;
using System.Linq;
using Amazon.EC2;
using Amazon.EC2.Model;
using WellaNor.AmazonWSModel.Activities.Presentation;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;
namespace WellaNor.AmazonWSModel.Activities
{
	[Designer(typeof(AmazonTerminateInstanceDesigner))]
	[ToolboxBitmap(typeof(AmazonTerminateInstance), "Presentation.Amazon_Toolbox.bmp")]
	[CdkVisible(false)]
	public sealed class AmazonTerminateInstance : CodeActivity
	{		
		[RequiredArgument]
		public InArgument<AmazonEC2> Client { get; set; }

		
		[RequiredArgument]
		public InArgument<string> InstanceId { get; set; }

		
		[RequiredArgument]
		public InArgument<VirtualMachine> VirtualMachine { get; set; }

		
		public OutArgument<bool> Result { get; set; }

		
		protected override void Execute(CodeActivityContext context)
		{
			var instanceId = InstanceId.Get(context);
			// The virtual machine's name is read for the start trace, so a null value fails here
			// before any request is sent.
			var vm = VirtualMachine.Get(context);
			Logs.WriteTrace(string.Format(
				CultureInfo.InvariantCulture, AmazonStrings.TraceInstanceAndVirtualMachineActivityStart, GetType().Name, instanceId, vm.VirtualMachineName));

			var request = new TerminateInstancesRequest();
			request.InstanceId.Add(instanceId);

			var successful = false;
			TerminateInstancesResponse response = null;
			try
			{
				response = Client.Get(context).TerminateInstances(request);
				if (response.IsSetTerminateInstancesResult())
				{
					// The response must name this exact id; a missing result or a list without it
					// leaves successful false, which is then set as Result without any error.
					if (response.TerminateInstancesResult.TerminatingInstance.Where(t => t.InstanceId == instanceId).Count() > 0)
					{
						successful = true;
					}
				}
			}
			// known exceptions that are to be handled should be caught below
			catch (AmazonEC2Exception ex)
			{
				// if we know the instance never existed, we eat the exception
				if ("InvalidInstanceID.NotFound" == ex.ErrorCode)
				{
					Logs.WriteExceptionAsWarning(string.Format(
						CultureInfo.InvariantCulture, AmazonStrings.InstanceNotFoundError, instanceId), ex);

					// A missing instance is treated as already gone, so the audit entry below is
					// still written for it.
					successful = true;
				}
				else
				{
					// The rethrow skips setting Result, the audit entry and the end trace.
					throw;
				}
			}

			Result.Set(context, successful);

			if (successful)
			{
				// The entry is tied to the virtual machine by its type name, ID and name.
				ActivitiesCommon.LogActionToAuditLog(
					context,
					10037,
					string.Format(CultureInfo.InvariantCulture, AmazonStrings.InstanceTerminateFinished, vm.VirtualMachineName, instanceId),
					vm.GetType().Name,
					vm.VirtualMachineID.ToString(),
					vm.VirtualMachineName);
			}

			Logs.WriteTrace(string.Format(
				CultureInfo.InvariantCulture, AmazonStrings.TraceInstanceVirtualMachineAndResuleActivityEnd, GetType().Name, instanceId, vm.VirtualMachineName, successful));
		}

	}

}
