using System;
using System.Activities;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Globalization;
using System.Threading;
using Amazon.EC2;
using WellaNor.AmazonWSModel.Interface;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;

namespace WellaNor.AmazonWSModel.Activities
{
    /// <summary>
    /// An activity that waits for an instance to reach the running state.
    /// </summary>
    [ToolboxBitmap(typeof(AmazonWaitForInstanceToStart), "Presentation.Amazon_Toolbox.bmp")]
    [Designer(typeof(WellaNor.AmazonWSModel.Activities.Presentation.AmazonWaitForInstanceToStartDesigner))]
    [CdkVisible(false)]
    public sealed class AmazonWaitForInstanceToStart : CodeActivity
    {
        /// <summary>
        /// Gets or sets the Amazon EC2 client to use when waiting
        /// </summary>
        [RequiredArgument]
        public InArgument<AmazonEC2> Client { get; set; }

        /// <summary>
        /// Gets or sets the id of the instance we're waiting for
        /// </summary>
        [RequiredArgument]
        public InArgument<string> InstanceId { get; set; }

        /// <summary>
        /// Gets or sets the polling interval for this Amazon Instance Wait
        /// </summary>
        public InArgument<TimeSpan> PollingInterval { get; set; }

        /// <summary>
        /// Gets or sets the time to wait for this instance to reach the desired state.
        /// </summary>
        public InArgument<TimeSpan> Timeout { get; set; }

        /// <summary>
        /// Gets or sets a value that indicates whether on not the Wait timed out.
        /// True means the Amazon Instance didnt' transition to a desired state with then maximum amount of time.
        /// False means the Instance reached the desired state within the maximum amount of time.
        /// </summary>
        public OutArgument<bool> TimedOut { get; set; }

        /// <summary>
        /// Execute the Activity.
        /// </summary>
        /// <param name="context">The CodeActivity context.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // The wait runs synchronously on the workflow thread, so the host is blocked until the
            // instance is running or the timeout passes.
            string instanceId = InstanceId.Get(context);
            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceInstanceActivityStart, GetType().Name, instanceId));

            AmazonEC2 client = Client.Get(context);
            var amazonServices = new AmazonEC2Services(client);

            // A zero interval, which is also the value when the argument is left unset, falls back
            // to the service's default polling interval.
            TimeSpan pollingInterval = PollingInterval.Get(context);
            if (TimeSpan.Zero == pollingInterval)
            {
                pollingInterval = AmazonEC2Services.DefaultStatePollingTimeSpan;
            }

            // A zero timeout means wait with no limit, since TimeSpan.MaxValue can never be
            // exceeded by the elapsed time.
            TimeSpan maximumTime = Timeout.Get(context);
            if (TimeSpan.Zero == maximumTime)
            {
                maximumTime = TimeSpan.MaxValue;
            }

            // An interval longer than the timeout could never poll twice within it, so this is
            // reported as a timeout without any poll being made.
            if (pollingInterval > maximumTime)
            {
                TimedOut.Set(context, true);
                Logs.WriteError(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceActivityInvalidParameters, GetType().Name));

                return;
            }
            
            // Elapsed time is measured from here, so the first poll happens immediately and each
            // later poll comes after one full interval of sleep.
            var startTime = DateTime.Now;

            while (true)
            {
                AmazonInstanceStates state = amazonServices.GetAmazonInstanceState(instanceId);
                if (state == AmazonInstanceStates.Running)
                {
                    TimedOut.Set(context, false);
                    Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceActivityEnd, GetType().Name));
                    return;
                }

                // The check uses a strict greater-than, so with a 60 second timeout and a 10
                // second interval the last poll happens just after the 60 second mark, about seven
                // polls in total.
                if (DateTime.Now - startTime > maximumTime)
                {
                    Logs.WriteError(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceActivityTimeOut, GetType().Name));
                    break;
                }

                // The sleep comes after the timeout check, so the loop never sleeps once the limit
                // has been passed.
                Thread.Sleep(pollingInterval);
            }

            // Only the timeout break reaches this point, because the running state returns from
            // inside the loop.
            TimedOut.Set(context, true);
            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceActivityEnd, GetType().Name));
        }
    }
}
