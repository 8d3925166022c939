/*
 * Method attribute that tags a tracking handler with an activity type string and the
 * ActivityExecutionStatus it applies to. AllowMultiple lets one method carry several pairs, and
 * Name is optional.
 */
using System;
using System.Workflow.ComponentModel;

namespace WellaNor.VMPS.Service
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple=true)]
    public class ActivityTrackingMethodAttribute : Attribute
    {
        private string activityType;

        private string name;

        private ActivityExecutionStatus activityExecutionStatus;

        public ActivityExecutionStatus ActivityExecutionStatus {
            get {
                return this.activityExecutionStatus;
            }
            set {
                this.activityExecutionStatus = value;
            }
        }

        public string Name {
            get {
                return this.name;
            }
            set {
                this.name = value;
            }
        }

        public string ActivityType {
            get {
                return this.activityType;
            }
            set {
                this.activityType = value;
            }
        }

        /// <summary>
        /// Only the type and status are required; Name stays null unless it is given as a named
        /// argument.
        /// </summary>
        public ActivityTrackingMethodAttribute(string activityType, ActivityExecutionStatus activityExecutionStatus)
        {
            this.activityType = activityType;
            this.activityExecutionStatus = activityExecutionStatus;

        }
    }
}
