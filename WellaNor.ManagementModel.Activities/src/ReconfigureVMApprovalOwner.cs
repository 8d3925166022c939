/*
 * Workflow activity that finds an approval instance id and hands it to
 * ReconfigureVMApprovalOwnerAction, using the same data context. The id comes directly from
 * Instance if that is set; otherwise Item's parent instance is loaded through the context. If
 * neither argument is set, the activity throws.
 */
using System;
using System.Activities;

using WellaNor.Repository;

namespace WellaNor.ManagementModel.Activities
{
    [CdkVisible(false)]
    public sealed class ReconfigureVMApprovalOwner : CodeActivity
    {
        #region Input Arguments (Required)
        [RequiredArgument]
        public InArgument<ManagementModelEntities> DataContext { get; set; }
        #endregion
        #region Input Arguments (Not Required)
        public InArgument<ApprovalInstance> Instance { get; set; }
        public InArgument<ApprovalInstanceItem> Item { get; set; }
        #endregion
        protected override void Execute(CodeActivityContext context)
        {
            ApprovalInstance instance = context.GetValue(this.Instance);
            ApprovalInstanceItem item = context.GetValue(this.Item);
            ManagementModelEntities _context = context.GetValue(this.DataContext);

            // Instance takes precedence: when both arguments are set, Item is ignored.
            if (instance != null)
            {
                ReconfigureVMApprovalOwnerAction.Execute(_context, instance.Id);
            }
            else if (item != null)
            {
                // The item is attached under the "ApprovalInstanceItems" entity set so that the
                // context tracks it and can load its ApprovalInstance navigation property on the
                // next line.
                _context.AttachTo("ApprovalInstanceItems", item);
                _context.LoadProperty(item, i => i.ApprovalInstance);
                ReconfigureVMApprovalOwnerAction.Execute(_context, item.ApprovalInstance.Id);
            }
            else
            {
                // Reached only when both optional arguments are null.
                throw new InvalidOperationException("Reconfigure VM Owner Approval called with neither an Approval Instance or Item.");
            }
        }
    }
}
