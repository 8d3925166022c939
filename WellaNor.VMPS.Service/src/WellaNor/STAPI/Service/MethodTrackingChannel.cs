/*
 * Delivers each tracking record of a workflow instance by calling static methods of the supplied
 * tracking types. Workflow records go through a WorkflowTrackingMethodTable built once in the
 * constructor. Activity records are matched on every Send: the channel reflects over the public
 * static methods for ActivityTrackingMethod attributes whose status and activity type fit the
 * record. Arguments come from the record body through each parameter's TrackingExtract attribute,
 * and all matching calls are gathered before any of them is invoked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Workflow.Runtime.Tracking;
using WellaNor.VMPS.Service;

namespace WellaNor.STAPI.Service
{
    /// <summary>
    /// Hands the tracking records of one workflow instance to the static methods of its tracking types:
    /// workflow events to the WorkflowTrackingMethod methods, activity status changes to the
    /// ActivityTrackingMethod methods, their TrackingExtract parameters filled from the record's data.
    /// </summary>
    public class MethodTrackingChannel : TrackingChannel
    {
        private readonly List<Type> trackingTypes;
        private readonly WorkflowTrackingMethodTable workflowMethods;

        public MethodTrackingChannel(TrackingParameters parameters, List<Type> trackingTypes)
        {
            this.trackingTypes = trackingTypes;
            this.workflowMethods = WorkflowTrackingMethodTable.ParseTypes(trackingTypes);
        }

        protected override void Send(TrackingRecord record)
        {
            // Gathered first so that every match and its arguments are fixed before the first call
            // runs; entries are invoked in the order they were found.
            List<TrackingMethodAndParameters> methods = new List<TrackingMethodAndParameters>();

            WorkflowTrackingRecord workflowRecord = record as WorkflowTrackingRecord;
            if (workflowRecord != null)
            {
                workflowMethods.DispatchRecord(workflowRecord, methods);
            }

            ActivityTrackingRecord activityRecord = record as ActivityTrackingRecord;
            if (activityRecord != null)
            {
                foreach (MethodInfo methodInfo in trackingTypes.SelectMany(t => t.GetMethods(BindingFlags.Static | BindingFlags.Public)))
                {
                    foreach (ActivityTrackingMethodAttribute attribute in methodInfo.GetCustomAttributes(typeof(ActivityTrackingMethodAttribute), false))
                    {
                        // A method fires only for its exact execution status, and only for the
                        // record's activity type or one of that type's base types.
                        if (attribute.ActivityExecutionStatus == activityRecord.ExecutionStatus && IsOfType(activityRecord.ActivityType, attribute.ActivityType))
                        {
                            methods.Add(new TrackingMethodAndParameters(methodInfo, methodInfo.GetParameters().Select(p => Extract(activityRecord, p)).ToArray()));
                        }
                    }
                }
            }

            foreach (TrackingMethodAndParameters method in methods)
            {
                method.Invoke();
            }
        }

        protected override void InstanceCompletedOrTerminated()
        {
        }

        /// <summary>
        /// Walks up the base-type chain comparing both the short and the full name. For example, a
        /// record type derived from SequenceActivity matches both "SequenceActivity" and
        /// "System.Workflow.Activities.SequenceActivity"; the loop returns false once it has passed
        /// Object.
        /// </summary>
        private static bool IsOfType(Type type, string typeName)
        {
            for (; type != null; type = type.BaseType)
            {
                if (type.Name == typeName || type.FullName == typeName)
                {
                    return true;
                }
            }
            return false;
        }

        private static object Extract(ActivityTrackingRecord record, ParameterInfo parameter)
        {
            TrackingExtractAttribute extract = parameter.GetCustomAttributes(typeof(TrackingExtractAttribute), false).OfType<TrackingExtractAttribute>().FirstOrDefault();
            TrackingDataItem item = extract == null ? null : record.Body.FirstOrDefault(i => i.FieldName == extract.Member);
            // With no TrackingExtract attribute, or no body item of that field name, a value-type
            // parameter gets its default (0 for int, false for bool) and a reference type gets
            // null, so the call still receives a full argument list.
            return item != null ? item.Data : (parameter.ParameterType.IsValueType ? Activator.CreateInstance(parameter.ParameterType) : null);
        }
    }
}
