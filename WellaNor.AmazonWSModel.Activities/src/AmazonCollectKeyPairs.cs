/*
 * Lists the EC2 key pairs that the given client can see and maps each one to a repository KeyPair
 * carrying its name and fingerprint. Execute makes one unfiltered DescribeKeyPairs call. Result is
 * set to a deferred query, so the Count() in the end trace and any later enumeration each project
 * the response again.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Drawing;
using System.ComponentModel;
using System.Activities;
using WellaNor.Repository.Tracking;
using Amazon.EC2;
using Amazon.EC2.Model;
using WellaNor.AmazonWSModel.Activities.Presentation;
using WellaNor.Repository;

namespace WellaNor.AmazonWSModel.Activities
{
    [Designer(typeof(AmazonCollectKeyPairsDesigner))]
    [ToolboxBitmap(typeof(AmazonCollectKeyPairs), "Presentation.Amazon_Toolbox.bmp")]
    [CdkVisible(false)]
    public sealed class AmazonCollectKeyPairs : CodeActivity
    {
        [RequiredArgument]
        public InArgument<AmazonEC2> Client { get; set; }

        public OutArgument<IEnumerable<KeyPair>> Result { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            Logs.WriteTrace(String.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceActivityStart, GetType().Name));
            
            AmazonEC2 ec2 = Client.Get(context);

            DescribeKeyPairsRequest request = new DescribeKeyPairsRequest();
            DescribeKeyPairsResponse response = ec2.DescribeKeyPairs(request);

            // Deferred: each enumeration of Result creates fresh KeyPair objects from the stored
            // response.
            IEnumerable<KeyPair> keyPairs = from keyPair in response.DescribeKeyPairsResult.KeyPair
                                            select new KeyPair
                                            {
                                                Fingerprint = keyPair.KeyFingerprint,
                                                IsBeingCreated = false,
                                                Name = keyPair.KeyName,
                                            };
            Result.Set(context, keyPairs);

            Logs.WriteTrace(String.Format(CultureInfo.InvariantCulture, AmazonStrings.TraceCollectActivityEnd, GetType().Name, keyPairs.Count()));
        }
    }
}
