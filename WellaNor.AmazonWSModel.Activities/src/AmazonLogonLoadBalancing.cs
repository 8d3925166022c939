/*
 * Creates an Elastic Load Balancing client from an access key pair and writes it to Client for
 * later activities. The endpoint record stored for the key in the management data context supplies
 * configuration properties, to which proxy settings are added before they are applied. An optional
 * region then sets the service URL. The secret arrives scrambled and is unscrambled only just
 * before it is handed to the client factory.
 */
using System;
using System.Activities;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using Amazon;
using Amazon.ElasticLoadBalancing;
using WellaNor.AmazonWSModel.Activities.Presentation;
using WellaNor.AmazonWSModel.Interface;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;

namespace WellaNor.AmazonWSModel.Activities
{
    [CdkVisible(false)]
    [ToolboxBitmap(typeof(AmazonLogOnLoadBalancing), "Presentation.Amazon_Toolbox.bmp")]
    [Designer(typeof(AmazonLogOnLoadBalancingDesigner))]
    public sealed class AmazonLogOnLoadBalancing : CodeActivity
    {
        [RequiredArgument]
        public InArgument<String> AccessKeyId { get; set; }
        [RequiredArgument]
        public InArgument<String> SecretAccessKey { get; set; }
        [RequiredArgument]
        public InArgument<ManagementModelEntities> ManagementDataContext { get; set; }
        /// <summary>
        /// Optional: when null, the service URL stays as set by the endpoint properties or the
        /// config defaults.
        /// </summary>
        public InArgument<Region> AmazonRegion { get; set; }

        public OutArgument<AmazonElasticLoadBalancing> Client { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var accessKeyId = AccessKeyId.Get(context);
            var amazonRegion = AmazonRegion.Get(context);

            // Only the access key id and region name are traced; the secret never reaches the log.
            if (amazonRegion != null)
            {
                Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceLogonActivityStartWithRegion, GetType().Name, accessKeyId, amazonRegion.Name));
            }
            else
            {
                Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceLogonActivityStart, GetType().Name, accessKeyId));
            }

            var mgmnt = ManagementDataContext.Get(context);

            // Get an Endpoint for the given AccessKeyId (if any).

            var endpoint = AmazonEC2Services.GetEndpointForAccessKeyId(accessKeyId, mgmnt);

            // The plain secret stays in a local and is passed straight to the client factory.
            var secretAccessKey = ScramblerHelpersClient.Unscramble(SecretAccessKey.Get(context));

            var amazonConfig = new AmazonElasticLoadBalancingConfig();
            // Only the prefix is passed here, so keys under this prefix feed the load-balancing
            // config.
            var configProperties = AmazonEC2Services.GetConfigPropertiesFromEndpoint(endpoint, "amazon.ElasticLoadBalancingConfig.");
            // Proxy properties must join the collection before it is applied on the next line, or
            // they would be lost.
            AmazonEC2Services.AddProxyProperties(endpoint, mgmnt, configProperties);
            AmazonEC2Services.SetConfigProperties(amazonConfig, configProperties);
            // The region is applied after the endpoint properties, so its URL wins over any
            // service URL set from them.
            if (amazonRegion != null)
            {
                amazonConfig.ServiceURL = amazonRegion.ServiceUrl.Replace("ec2", "elasticloadbalancing");
            }

            Client.Set(context,
                       Amazon.AWSClientFactory.CreateAmazonElasticLoadBalancingClient(accessKeyId,
                                                                                        secretAccessKey,
                                                                                        amazonConfig));


            // The end trace is reached only if client creation did not throw.
            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceActivityEnd, GetType().Name));
        }
    }
}
