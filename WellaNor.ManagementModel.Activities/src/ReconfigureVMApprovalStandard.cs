/*
 * Workflow activity that calls ReconfigureVMApprovalStandardAction with an approval instance id
 * and an item id, both taken from either Instance or Item. With Instance the item id is passed as
 * -1; with Item its own id and its loaded parent's id are passed. Having neither argument set is
 * an error.
 */
using System;
using System.Activities;
using WellaNor.Repository;

namespace WellaNor.ManagementModel.Activities
{
    [CdkVisible(false)]
    public sealed class ReconfigureVMApprovalStandard : CodeActivity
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

            if (instance != null)
            {
                // Instance wins when both are set, and -1 is passed because no particular item was
                // given.
                ReconfigureVMApprovalStandardAction.Execute(_context, instance.Id, -1);
            }
            else if (item != null)
            {
                // Attaching lets the context track the item so that LoadProperty can fill in
                // item.ApprovalInstance, which the next call dereferences.
                _context.AttachTo("ApprovalInstanceItems", item);
                _context.LoadProperty(item, i => i.ApprovalInstance);
                ReconfigureVMApprovalStandardAction.Execute(_context, item.ApprovalInstance.Id, item.Id);
            }
            else
            {
                // Thrown only when both Instance and Item are null.
                throw new InvalidOperationException("Reconfigure VM Standard Approval called with neither an Approval Instance or Item.");
            }
        }
    }
}
