/*
 * Class attribute naming a workflow type for tracking. AllowMultiple lets one class list several
 * types, each with its own IsTransactional flag.
 */
using System;

namespace WellaNor.VMPS.Service
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple=true)]
    public class TrackingTypeAttribute : Attribute
    {
        private string workflowType;

        private bool isTransactional;

        public bool IsTransactional {
            get {
                return this.isTransactional;
            }
            set {
                this.isTransactional = value;
            }
        }

        public string WorkflowType {
            get {
                return this.workflowType;
            }
            set {
                this.workflowType = value;
            }
        }

        /// <summary>
        /// IsTransactional defaults to false unless it is set as a named argument.
        /// </summary>
        public TrackingTypeAttribute(string workflowType)
        {
            this.workflowType = workflowType;
        }
    }
}
