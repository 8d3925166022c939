/*
 * Extends an approval instance item with read-only properties that reach through ApprovalInstance
 * and its StateOperation to expose the virtual machine, triggering user, local request date and
 * request reason as flat values for binding.
 */
using WellaNor.ManagementModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WellaNor.Web.UserControls
{
    /// <summary>
    /// Custom view model used to query the DB for only the needed approval instances.
    /// </summary>
    [Serializable]
    internal class ApprovalInstanceItemView : ApprovalInstanceItem
    {
        public VirtualMachine VirtualMachine { get { return ApprovalInstance.StateOperation.VirtualMachine; } }
        public User User { get { return ApprovalInstance.TriggeringUser; } }
        /// <summary>
        /// A missing creation time becomes DateTime.MinValue before it is converted to local time.
        /// </summary>
        public DateTime RequestDate { get { return ApprovalInstance.StateOperation.CreatedDatetime.GetValueOrDefault().ToLocalTime(); } }
        public string RequestComments
        {
            get
            {
                // Only the first property named RequestReason is used; null is returned when there
                // is none.
                var requestReason = ApprovalInstance.StateOperation.StateOperationProperties.FirstOrDefault(sop => sop.PropertyName == "RequestReason");

                return requestReason == null ? null : requestReason.PropertyValue;
            }
        }
    }
}
