/*
 * Builds a Windows Workflow tracking profile from one tracking class. The attributes on its public
 * static methods become activity track points, grouped by activity type, plus one workflow track
 * point that lists the workflow events. AddToProfile gathers per-activity references in a
 * dictionary keyed by activity type name, and ParseActivityTrackingMethod fills each with statuses
 * and extracts. AddToProfile then appends them to the profile. MethodTrackingService calls
 * AddToProfile once for each tracking type registered for the workflow type being profiled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime.Tracking;
using System.Reflection;
using System.Diagnostics;
using WellaNor.STAPI.Service;

namespace WellaNor.VMPS.Service
{
	public static class TrackingClassParser
	{
		public static void AddToProfile(TrackingProfile profile, Type trackingType)
		{
			Dictionary<string, ActivityTrackingReference> references = new Dictionary<string, ActivityTrackingReference>();

			object[] attributes = trackingType.GetCustomAttributes(typeof(TrackingTypeAttribute), false);
			// Assumes trackingType carries a TrackingTypeAttribute, as each type
			// MethodTrackingService registers does; without one, indexing the empty array throws.
			TrackingTypeAttribute trackingTypeAttribute = attributes[0] as TrackingTypeAttribute;

			// Create a WorkflowTrackPoint for the workflow that will serve to match all workflow instances.
			WorkflowTrackPoint trackPoint = new WorkflowTrackPoint();
			// Events from every method collect in this single location, so each tracking type adds
			// exactly one workflow track point.
			trackPoint.MatchingLocation = new WorkflowTrackingLocation();

			foreach (MethodInfo methodInfo in trackingType.GetMethods(BindingFlags.Static | BindingFlags.Public))
			{
				// Activity tracking methods.
				foreach (ActivityTrackingMethodAttribute trackingMethodAttribute in methodInfo.GetCustomAttributes(typeof(ActivityTrackingMethodAttribute), false))
				{
					ParseActivityTrackingMethod(references, methodInfo, trackingMethodAttribute);
				}

				// Workflow tracking methods
				foreach (WorkflowTrackingMethodAttribute trackingMethodAttribute in methodInfo.GetCustomAttributes(typeof(WorkflowTrackingMethodAttribute), false))
				{
					// Keeps an event listed once even when several methods track it.
					if (!trackPoint.MatchingLocation.Events.Contains(trackingMethodAttribute.TrackingWorkflowEvent))
					{
						trackPoint.MatchingLocation.Events.Add(trackingMethodAttribute.TrackingWorkflowEvent);
					}
				}
			}

			foreach (ActivityTrackingReference reference in references.Values)
			{
				// The transactional flag of the class applies to every activity track point it
				// produced, and to the workflow track point below.
				if (trackingTypeAttribute.IsTransactional)
				{
					reference.ActivityTrackPoint.Annotations.Add("Transactional");
				}

				profile.ActivityTrackPoints.Add(reference.ActivityTrackPoint);
			}

			if (trackingTypeAttribute.IsTransactional)
			{
				trackPoint.Annotations.Add("Transactional");
			}

			profile.WorkflowTrackPoints.Add(trackPoint);
		}

		private static void ParseActivityTrackingMethod(Dictionary<string, ActivityTrackingReference> referenceList, MethodInfo methodInfo, ActivityTrackingMethodAttribute trackingMethodAttribute)
		{
			if (!referenceList.ContainsKey(trackingMethodAttribute.ActivityType))
			{
				// Keyed by activity type, so methods for the same activity share one track point;
				// e.g. two methods for one activity, one for Executing and one for Closed, yield
				// one reference holding both statuses.
				referenceList.Add(trackingMethodAttribute.ActivityType, new ActivityTrackingReference(trackingMethodAttribute.ActivityType));
			}

			ActivityTrackingReference trackPointReference = referenceList[trackingMethodAttribute.ActivityType];
			trackPointReference.AddActivityExecutionStatus(trackingMethodAttribute.ActivityExecutionStatus);

			foreach (ParameterInfo parameterInfo in methodInfo.GetParameters())
			{
				foreach (TrackingExtractAttribute activityTrackingExtractAttribute in parameterInfo.GetCustomAttributes(typeof(TrackingExtractAttribute), false))
				{
					// A parameter's extract attribute chooses whether the member is read from the
					// workflow or from the tracked activity.
					if (activityTrackingExtractAttribute.IsWorkflowExtract)
					{
						trackPointReference.AddWorkflowExtract(activityTrackingExtractAttribute.Member);
					}
					else
					{
						trackPointReference.AddActivityExtract(activityTrackingExtractAttribute.Member);
					}
				}
			}
		}
	}
}
