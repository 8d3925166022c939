/*
 * Maps workflow tracking events to the public static methods that handle them, and turns an
 * incoming WorkflowTrackingRecord into the calls to make. ParseTypes builds the table from
 * WorkflowTrackingMethodAttribute markers on the tracking classes. DispatchRecord then appends one
 * TrackingMethodAndParameters for each method mapped to the record's event and leaves the
 * invocation to the caller.
 */
using System;
using System.Collections.Generic;
using System.Workflow.Runtime.Tracking;
using System.Reflection;
using WellaNor.VMPS.DataAccess;
using Logs = WellaNor.Repository.Tracking.Logs;

namespace WellaNor.VMPS.Service
{
	class WorkflowTrackingMethodTable
	{
		private Dictionary<TrackingWorkflowEvent, List<MethodInfo>> eventMethods = new Dictionary<TrackingWorkflowEvent, List<MethodInfo>>();

		public void AddMethod(TrackingWorkflowEvent workflowEvent, MethodInfo methodInfo)
		{
			if (!eventMethods.ContainsKey(workflowEvent))
			{
				eventMethods.Add(workflowEvent, new List<MethodInfo>());
			}

			// No duplicate check: a method carrying two attributes for the same event is listed,
			// and dispatched, twice.
			eventMethods[workflowEvent].Add(methodInfo);
		}

		public void DispatchRecord(WorkflowTrackingRecord record, List<TrackingMethodAndParameters> methods)
		{
			// The indexer needs a method registered for the record's event; an event with none
			// throws KeyNotFoundException.
			foreach (MethodInfo methodInfo in eventMethods[record.TrackingWorkflowEvent])
			{
				ParameterInfo[] parameterInfos = methodInfo.GetParameters();

				object[] methodParams = null;

				// Only a lone WorkflowTrackingRecord parameter receives the record; any other
				// signature is given null arguments.
				if (parameterInfos.Length == 1 && parameterInfos[0].ParameterType == typeof(WorkflowTrackingRecord))
				{
					methodParams = new object[] { record };
				}

				methods.Add(new
					TrackingMethodAndParameters(methodInfo, methodParams)
					);
			}
		}

		/// <summary>
		/// This method gets the Types List and figures out the data for the Workflow tracking methods.
		/// </summary>
		/// <param name="trackingTypes">List of types that are the Tracking classes, for relational workflow types.</param>
		/// <returns>The WorkflowTrackingMethodTable.</returns> 
		public static WorkflowTrackingMethodTable ParseTypes(List<Type> trackingTypes)
		{
			WorkflowTrackingMethodTable methodTable = new WorkflowTrackingMethodTable();

			foreach (Type type in trackingTypes)
			{
				foreach (MethodInfo methodInfo in type.GetMethods(BindingFlags.Static | BindingFlags.Public))
				{
					foreach (WorkflowTrackingMethodAttribute attribute in methodInfo.GetCustomAttributes(typeof(WorkflowTrackingMethodAttribute), false))
					{
						methodTable.AddMethod(attribute.TrackingWorkflowEvent, methodInfo);
					}
				}
			}

			return methodTable;
		}
	}
}
