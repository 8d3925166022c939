/*
 * A method-level attribute that names a workflow tracking event; AllowMultiple lets one method be
 * tagged with several events.
 */
using System;
using System.Workflow.Runtime.Tracking;

namespace WellaNor.VMPS.Service
{
    [AttributeUsage( AttributeTargets.Method, AllowMultiple = true )]
    public class WorkflowTrackingMethodAttribute : Attribute
    {
        private TrackingWorkflowEvent trackingWorkflowEvent;

        /// <summary>
        /// Gets or sets the tracked workflow event.
        /// </summary>
        public TrackingWorkflowEvent TrackingWorkflowEvent
        {
            get
            {
                return trackingWorkflowEvent;
            }

            set
            {
                trackingWorkflowEvent = value;
            }
        }

        /// <summary>
        /// The event is set here and can be replaced later through the TrackingWorkflowEvent
        /// property setter.
        /// </summary>
        public WorkflowTrackingMethodAttribute( TrackingWorkflowEvent trackingWorkflowEvent )
        {
            this.trackingWorkflowEvent = trackingWorkflowEvent;
        }
    }
}
