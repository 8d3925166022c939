namespace WellaNor.AmazonWSModel.Activities
{
    using System;
    using System.Activities;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Threading;
    using Amazon.EC2;
    using WellaNor.AmazonWSModel.Activities.Presentation;
    using WellaNor.AmazonWSModel.Interface;
    using WellaNor.Repository;
    using WellaNor.Repository.Tracking;

    /// <summary>
    /// This activity waits until the instance with the given ID changes to one of the given states or a
    /// state indicating an error. It uses the passed polling interval, initial wait and times out after
    /// the given timeout.
    /// </summary>
    [Designer(typeof(AmazonWaitForInstanceStateChangeDesigner))]
    [ToolboxBitmap(typeof(AmazonWaitForInstanceStateChange), "Presentation.Amazon_Toolbox.bmp")]
    [CdkVisible(false)]
    public sealed class AmazonWaitForInstanceStateChange : CodeActivity
    {
        #region Input Parameters

        /// <summary>
        /// Gets or sets the Amazon client object.
        /// </summary>
        [RequiredArgument]
        public InArgument<AmazonEC2> Client { get; set; }

        /// <summary>
        /// Gets or sets the instance to find.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> InstanceId { get; set; }

        /// <summary>
        /// Gets or sets the amount of time to wait initially before examining
        /// the current state.
        /// </summary>
        public InArgument<TimeSpan> InitialWait { get; set; }

        /// <summary>
        /// Gets or sets the amount of time to wait inbetween state checks.
        /// </summary>
        public InArgument<TimeSpan> PollingInterval { get; set; }

        /// <summary>
        /// Gets or sets the amount of time before timing out and returning to
        /// the caller.
        /// </summary>
        public InArgument<TimeSpan> Timeout { get; set; }

        /// <summary>
        /// Gets or sets the list of states indicating success.
        /// </summary>
        public InArgument<List<AmazonInstanceStates>> StatesToWaitFor { get; set; }

        #endregion Input Parameters

        #region Output Parameters

        /// <summary>
        /// Gets or sets the resulting state of the operation.
        /// </summary>
        public OutArgument<AmazonInstanceStates> ResultState { get; set; }

        #endregion Output Parameters

        /// <summary>
        /// When implemented in a derived class, performs the execution of the activity.
        /// </summary>
        /// <param name="context">The execution context under which the activity executes.</param>
        protected override void Execute(CodeActivityContext context)
        {
            string instanceId = this.InstanceId.Get(context);

            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceInstanceActivityStart, this.GetType().Name, instanceId));

            AmazonEC2 amazonEC2 = this.Client.Get(context);
            AmazonEC2Services services = new AmazonEC2Services(amazonEC2);

            // Obtain the value for the input parameter.
            List<AmazonInstanceStates> statesToWaitFor = this.StatesToWaitFor.Get(context);
            // A null or empty list means "any change": success is then any state different from
            // the first one read.
            bool anyStateMatches = (null == statesToWaitFor || 0 == statesToWaitFor.Count);

            AmazonInstanceStates currentState = services.GetAmazonInstanceState(instanceId);

            // Return immediately if the state already matches.
            if (!anyStateMatches && statesToWaitFor.Contains(currentState))
            {
                this.ResultState.Set(context, currentState);
                return;
            }

            // Polling interval input parameter.
            TimeSpan pollingInterval = this.PollingInterval.Get(context);
            // A zero interval would make the loop poll without pausing, so the service default is
            // used instead.
            if (TimeSpan.Zero == pollingInterval)
            {
                pollingInterval = AmazonEC2Services.DefaultStatePollingTimeSpan;
            }

            // Timeout input parameter.
            TimeSpan timeoutTimeSpan = this.Timeout.Get(context);
            if (TimeSpan.Zero == timeoutTimeSpan)
            {
                // A zero timeout becomes two hours.
                timeoutTimeSpan = new TimeSpan(2, 0, 0);
            }

            if (pollingInterval > timeoutTimeSpan)
            {
                // It is an error if the polling timespan is larger than the timeout.
                Logs.WriteError(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceActivityInvalidParameters, this.GetType().Name));
                // ResultState is left unset here and on timeout, so a caller sees the default enum
                // value.
                return;
            }

            // Perform the initial wait if it is needed.
            TimeSpan initialWaitTimeSpan = this.InitialWait.Get(context);
            if (TimeSpan.Zero != initialWaitTimeSpan)
            {
                Thread.Sleep(initialWaitTimeSpan);
            }

            // The timeout clock starts after the initial wait, so the total time can reach
            // InitialWait plus Timeout plus one interval.
            DateTime currentTime = DateTime.Now;

            // Begin polling based on pollingInterval passed as an input.
            do
            {
                // Sleeping comes before the check, so even a quick change is seen only after one
                // full interval.
                Thread.Sleep(pollingInterval);

                // Update the state on each pass.
                AmazonInstanceStates updatedState = services.GetAmazonInstanceState(instanceId);

                // Did it meet our criteria?
                if ((anyStateMatches && (currentState != updatedState))
                   || (!anyStateMatches && statesToWaitFor.Contains(updatedState)))
                {
                    this.ResultState.Set(context, updatedState);
                    Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceActivityEnd, this.GetType().Name));
                    return;
                }
            }
            while (DateTime.Now - currentTime <= timeoutTimeSpan);

            Logs.WriteError(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceActivityTimeOut, this.GetType().Name));

            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceActivityEnd, this.GetType().Name));
        }
    }
}
