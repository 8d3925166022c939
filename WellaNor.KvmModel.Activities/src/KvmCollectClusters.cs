/*
 * Reads the cluster list from a KVM management service over the supplied HttpClient and turns each
 * usable entry into a Host, returned through the CollectedClusters output. The service wrapper is
 * created per call and disposed when the using block ends. Entries that are null or have no
 * data_center are dropped. The end trace reports how many clusters were kept.
 */
using WellaNor.KvmModel.Activities.Presentation;
using WellaNor.KvmModel.Interface;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;
using System;
using System.Activities;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Net.Http;

namespace WellaNor.KvmModel.Activities
{
    [ToolboxBitmap(typeof(KvmCollectClusters), "Presentation.KVM_Toolbox.png")]
    [Designer(typeof(KvmCollectClustersDesigner))]
    [CdkVisible(false)]
    public sealed class KvmCollectClusters : CodeActivity
    {
        [RequiredArgument]
        public InArgument<HttpClient> Client { get; set; }

        [RequiredArgument]
        public OutArgument<Collection<Host>> CollectedClusters { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            Logs.WriteTraceFormatted(KvmStrings.TraceActivityStart, this.GetType().Name);
            var collectedClusters = new Collection<Host>();

            using (var kvmManagementServices = new KvmManagementServices(Client.Get(context)))
            {
                var clusters = kvmManagementServices.CollectClusters();

                foreach (var cluster in clusters)
                {
                    // Only entries with a data center are converted, so an empty or all-skipped
                    // result still sets an empty collection rather than null.
                    if ((cluster != null) && (cluster.data_center != null))
                    {
                        collectedClusters.Add(KvmHelpers.CreateCluster(cluster));
                    }
                }
                // The output is set inside the using block, so it is assigned before the service
                // wrapper is disposed.
                CollectedClusters.Set(context, collectedClusters);
            }
            Logs.WriteTraceFormatted(KvmStrings.TraceCollectActivityEnd, this.GetType().Name, collectedClusters.Count);
        }
    }
}
