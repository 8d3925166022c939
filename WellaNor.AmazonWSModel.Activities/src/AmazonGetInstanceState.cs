/*
 * Reads the current state of one EC2 instance by wrapping the supplied client in AmazonEC2Services
 * and writing the returned state to Result. Trace lines at the start and end carry the activity
 * type name.
 */
using System.Activities;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using Amazon.EC2;
using Amazon.EC2.Model;
using WellaNor.AmazonWSModel.Activities.Presentation;
using WellaNor.AmazonWSModel.Interface;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;

namespace WellaNor.AmazonWSModel.Activities
{
    [CdkVisible(false)]
    [ToolboxBitmap(typeof(AmazonGetInstanceState), "Presentation.Amazon_Toolbox.bmp")]
    [Designer(typeof(AmazonGetInstanceStateDesigner))]
    public sealed class AmazonGetInstanceState : CodeActivity
    {
        [RequiredArgument]
        public InArgument<AmazonEC2> Client { get; set; }
        [RequiredArgument]
        public InArgument<string> InstanceId { get; set; }

        public OutArgument<AmazonInstanceStates> Result { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var instanceId = InstanceId.Get(context);

            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceInstanceActivityStart, GetType().Name, instanceId));

            var ec2 = Client.Get(context);

            // A new services wrapper is built on each execution around the same client, so no
            // wrapper state is shared between runs.
            AmazonEC2Services services = new AmazonEC2Services(ec2);
            Result.Set(context, services.GetAmazonInstanceState(instanceId));

            // Unlike the start trace, the end trace carries only the type name, so log readers
            // must pair it with the start trace to know the instance.
            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceActivityEnd, GetType().Name));
        }
    }
}
