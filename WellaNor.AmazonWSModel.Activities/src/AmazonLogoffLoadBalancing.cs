/*
 * Ends a load-balancing session by disposing the client that the workflow passes in, with trace
 * lines around the call.
 */
using System;
using System.Activities;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using Amazon.ElasticLoadBalancing;
using WellaNor.AmazonWSModel.Activities.Presentation;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;

namespace WellaNor.AmazonWSModel.Activities
{
    [CdkVisible(false)]
    [ToolboxBitmap(typeof(AmazonLogOffLoadBalancing), "Presentation.Amazon_Toolbox.bmp")]
    [Designer(typeof(AmazonLogOffLoadBalancingDesigner))]
    public sealed class AmazonLogOffLoadBalancing : CodeActivity
    {
        /// <summary>
        /// Expects the client output by the logon activity.
        /// </summary>
        [RequiredArgument]
        public InArgument<AmazonElasticLoadBalancing> Client { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceActivityStart, GetType().Name));

            // After disposal, later activities in the same workflow must not use this client. A
            // client that is not IDisposable makes the cast throw InvalidCastException.
            var amazonLoadBalancingClient = Client.Get(context);
            ((IDisposable)amazonLoadBalancingClient).Dispose();

            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceActivityEnd, GetType().Name));
        }
    }
}
