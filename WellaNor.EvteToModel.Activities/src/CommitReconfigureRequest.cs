/*
 * Workflow activity that reads a request id, a boolean outcome and an entity context from its
 * arguments and passes all three to ReconfigureVMRequestHelper.CommitReconfigureOperation; there
 * is no output, and any exception from the helper leaves Execute unhandled.
 */
using System;
using System.Activities;
using System.Activities.Statements;
using System.Drawing;
using System.Data.Services.Client;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;

namespace WellaNor.EvteToModel.Activities
{
	/// <summary>
	/// Activity to commit an reconfigure request.
	/// </summary>
	[ToolboxBitmap(typeof(CommitReconfigureRequest), "Presentation.wmware_icon.png")]
    [CdkVisible(false)]
    [System.ComponentModel.Designer(typeof(WellaNor.EvteToModel.Activities.Presentation.CommitReconfigureRequestDesigner))]
    public sealed class CommitReconfigureRequest : CodeActivity
    {
        /// <summary>
        /// Input parameter.
        /// </summary>
        public InArgument<Int32> RequestId { get; set; }

        /// <summary>
        /// Input parameter.
        /// </summary>
        public InArgument<Boolean> Result { get; set; }

        /// <summary>
        /// Input parameter.
        /// </summary>
        public InArgument<EvteToModelEntities> EvteToContext { get; set; }

		/// <summary>
		/// Execute the activity.
		/// </summary>
		protected override void Execute(CodeActivityContext context)
		{
			// The trace is written before any argument is read, so it is logged even when reading
			// the arguments throws.
			Logs.WriteTrace("EvteToModel.Reconfigure.CommitReconfigureRequest.Execute");

			int requestId = this.RequestId.Get(context);
			bool result = this.Result.Get(context);
			// context1 is the entity model context, kept apart from the workflow's activity
			// context.
			EvteToModelEntities context1 = this.EvteToContext.Get(context);

            // Argument order is context, id, then outcome.
            ReconfigureVMRequestHelper.CommitReconfigureOperation(context1, requestId, result);
        }
    }
}
