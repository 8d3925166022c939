/*
 * Workflow step that returns static IPv4 addresses to the Unallocated state once they have stayed
 * Destroyed, with no modification, for at least the given time span. It selects matching rows from
 * the supplied context, changes their state, stamps them with the current UTC time and marks them
 * updated. It never calls SaveChanges, so a later step must save the same context for the changes
 * to persist.
 */
using System.Drawing;
using System.Linq;
using WellaNor.Common.Enums;
using WellaNor.ManagementModel.Activities.Presentation;

namespace WellaNor.ManagementModel.Activities
{
    [ToolboxBitmap(typeof(ReclaimDestroyedStaticIPAddresses), "Presentation.Management_Toolbox.bmp")]
    [WellaNor.Repository.CdkVisible(false)]
    [System.ComponentModel.Designer(typeof(ReclaimDestroyedStaticIPAddressesDesigner))]
    public sealed class ReclaimDestroyedStaticIPAddresses : System.Activities.CodeActivity
    {
        /// <summary>
        /// The data context to use for the activity.
        /// </summary>
        [System.Activities.RequiredArgument]
        public System.Activities.InArgument<ManagementModelEntities> Context {get; set;}

        /// <summary>
        /// The time period during which no change to the affected StaticIPv4Address happened since they were destroyed
        /// </summary>
        [System.Activities.RequiredArgument]
        public System.Activities.InArgument<System.TimeSpan> MinimumElapsedReclamationTimeSpan { get; set; }

        #region CodeActivity Members

        protected override void Execute(System.Activities.CodeActivityContext codeActivityContext)
        {
            ManagementModelEntities context = this.Context.Get(codeActivityContext);

            // One UTC timestamp serves both as the base of the cutoff and as the new
            // LastModifiedDate, so every reclaimed row gets the same stamp. Example: at 12:00 with
            // a two-hour span the cutoff is 10:00; rows last modified at 09:59 or exactly 10:00
            // qualify, a row at 10:01 does not.
            System.DateTime updateTimestamp = System.DateTime.UtcNow;
            //destroyed StaticIPv4Address have not been updated during the prior 'MinimumElapsedReclamationTimeSpan'
            System.DateTime miniumElapsedReclamationTime = updateTimestamp - this.MinimumElapsedReclamationTimeSpan.Get(codeActivityContext);

            // ToList runs the query once and reads every result before any row is modified.
            foreach (var line in context.StaticIPv4Addresses
                                    .Where(x => x.StaticIPv4AddressState == (int)StaticIPv4AddressState.Destroyed && x.LastModifiedDate <= miniumElapsedReclamationTime)
                                    .ToList())
            {
                line.StaticIPv4AddressState = (int)StaticIPv4AddressState.Unallocated;
                line.LastModifiedDate = updateTimestamp;
                context.UpdateObject(line);
            }
        }
        #endregion
    }
}
