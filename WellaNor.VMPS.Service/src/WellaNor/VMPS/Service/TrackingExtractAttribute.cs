/*
 * Parameter attribute naming a member to extract for tracking, with a flag marking whether the
 * extract is workflow-level.
 */
using System;

namespace WellaNor.VMPS.Service
{
    [AttributeUsage(AttributeTargets.Parameter)]
    public class TrackingExtractAttribute : Attribute
    {
        private string member;

        private bool isWorkflowExtract;

        public bool IsWorkflowExtract {
            get {
                return this.isWorkflowExtract;
            }
            set {
                this.isWorkflowExtract = value;
            }
        }

        public string Member {
            get {
                return this.member;
            }
            set {
                this.member = value;
            }
        }

        /// <summary>
        /// IsWorkflowExtract defaults to false unless it is set as a named argument.
        /// </summary>
        public TrackingExtractAttribute(string member)
        {
            this.member = member;
        }
    }
}
