#region

using System.Activities;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using WellaNor.AmazonWSModel.Activities.Presentation;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;

#endregion

// ReSharper disable CheckNamespace
namespace WellaNor.AmazonWSModel.Activities
// ReSharper restore CheckNamespace
{
    /// <summary>
    /// AmazonDeleteInstance Activity.
    /// </summary>
    [CdkVisible(false)]
    [Designer(typeof(AmazonDeleteInstanceDesigner))]
    [ToolboxBitmap(typeof(AmazonDeleteInstance), "Presentation.Amazon_Toolbox.bmp")]
    public sealed class AmazonDeleteInstance : CodeActivity
    {
        /// <summary>
        /// Gets or sets the repository context.
        /// </summary>
        /// <value>
        /// The repository context.
        /// </value>
        public InArgument<AmazonWSModelEntities> DataContext { get; set; }

        /// <summary>
        /// Gets or sets the instance to be deleted.
        /// </summary>
        /// <value>
        /// The instance.
        /// </value>
        public InArgument<Instance> Instance { get; set; }

        /// <summary>
        /// Executes the specified execution context.
        /// </summary>
        /// <param name="context">The execution content.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // Neither argument is marked required. A missing instance fails here, at the trace,
            // before anything is deleted.
            var instance = this.Instance.Get(context);
            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceInstanceActivityStart, GetType().Name, instance.AmazonInstanceId));

            var dataContext = DataContext.Get(context);

            // Only the stored record is removed. No provider call is made here, so the machine
            // itself must be handled elsewhere.
            dataContext.DeleteInstance(instance);
            // No audit entry is written for this change.
            dataContext.SaveChanges();

            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceActivityEnd, GetType().Name));
        }
    }
}
