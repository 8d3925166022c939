namespace WellaNor.AmazonWSModel.Activities
{
    using System.Activities;
    using System.ComponentModel;
    using System.Drawing;
    using Region = WellaNor.AmazonWSModel.Region;
    using System.Globalization;
    using System.Resources;
    using Amazon;
    using Amazon.EC2;
    using WellaNor.AmazonWSModel.Activities.Presentation;
    using WellaNor.AmazonWSModel.Interface;
    using WellaNor.ManagementModel;
    using WellaNor.Repository;
    using WellaNor.Repository.Tracking;

    /// <summary>
    /// This is the initial activity that will create the service client to be used by all the other activities.
    /// </summary>
    [CdkVisible(false)]
    [Designer(typeof(AmazonLogOnDesigner))]
    [ToolboxBitmap(typeof(AmazonLogOn), "Presentation.Amazon_Toolbox.bmp")]
    public sealed class AmazonLogOn : CodeActivity
    {
        /// <summary>
        /// Gets or sets access key id used to connect to Amazon endpoint.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> AccessKeyId { get; set; }

        /// <summary>
        /// Gets or sets secret access key used to connect to Amazon endpoint.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> SecretAccessKey { get; set; }

        /// <summary>
        /// Gets or sets management model data context.
        /// </summary>
        [RequiredArgument]
        public InArgument<ManagementModelEntities> ManagementDataContext { get; set; }

        /// <summary>
        /// Gets or sets the region.
        /// </summary>
        public InArgument<Region> AmazonRegion { get; set; }

        /// <summary>
        /// Gets or sets the Amazon client.
        /// </summary>
        public OutArgument<AmazonEC2> Client { get; set; }

        /// <summary>
        /// Execute the activity.
        /// </summary>
        /// <param name="context">Workflow context.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // The access key id is written to the trace. The secret key never is.
            var accessKeyId = this.AccessKeyId.Get(context);

            var region = this.AmazonRegion.Get(context);

            if (region != null)
            {
                Logs.WriteTrace(
                    string.Format(
                        CultureInfo.InvariantCulture,
                        AmazonStrings.TraceLogonActivityStartWithRegion,
                        this.GetType().Name,
                        accessKeyId,
                        region.Name));
            }
            else
            { 
                Logs.WriteTrace(
                    string.Format(
                        CultureInfo.InvariantCulture,
                        AmazonStrings.TraceLogonActivityStart,
                        this.GetType().Name,
                        accessKeyId));
            }

            var managementDataContext = this.ManagementDataContext.Get(context);
            // The endpoint is looked up by access key id and supplies both config properties and
            // proxy settings.
            var endpoint = AmazonEC2Services.GetEndpointForAccessKeyId(accessKeyId, managementDataContext);
            // The secret arrives scrambled and is unscrambled only here, just before the client is
            // built.
            var decryptedKey = ScramblerHelpersClient.Unscramble(this.SecretAccessKey.Get(context));

            var config = new AmazonEC2Config();
            // Only endpoint properties under the "amazon.AmazonEC2Config." prefix are applied to
            // the config.
            var properties = AmazonEC2Services.GetConfigPropertiesFromEndpoint(endpoint, "amazon.AmazonEC2Config.");

            // Proxy properties are merged into the same set before the single SetConfigProperties
            // call.
            AmazonEC2Services.AddProxyProperties(endpoint, managementDataContext, properties);
            AmazonEC2Services.SetConfigProperties(config, properties);

            // With a region, its ServiceUrl overrides any URL from the endpoint properties,
            // because it is applied last. Without one, the endpoint or SDK default remains.
            if (region != null)
            {
                config.WithServiceURL(region.ServiceUrl);
            }

            this.Client.Set(context, AWSClientFactory.CreateAmazonEC2Client(accessKeyId, decryptedKey, config));
            Logs.WriteTrace(
                string.Format(
                    CultureInfo.InvariantCulture,
                    AmazonStrings.TraceActivityEnd,
                    this.GetType().Name));
        }
    }
}
