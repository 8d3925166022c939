/*
 * Workflow activity that disposes the EC2 client bound to its argument, between start and end
 * trace entries, so no later activity in the workflow can use that client object.
 */
using System.Activities;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using WellaNor.AmazonWSModel.Activities.Presentation;
using Amazon.EC2;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;

namespace WellaNor.AmazonWSModel.Activities
{
    [Designer(typeof(AmazonLogOffDesigner))]
    [ToolboxBitmap(typeof(AmazonLogOff), "Presentation.Amazon_Toolbox.bmp")]
    [CdkVisible(false)]
    public sealed class AmazonLogOff : CodeActivity
    {
        [RequiredArgument]
        public InArgument<AmazonEC2> Client { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceActivityStart, GetType().Name));

            // Dispose acts on the caller's own client object, not a copy; if it throws, the end
            // trace is never written.
            Client.Get(context).Dispose();

            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceActivityEnd, GetType().Name));
        }
    }
}
