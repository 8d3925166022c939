using System;
using System.Activities;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using WellaNor.KvmModel.Activities.Presentation;
using WellaNor.KvmModel.Interface;
using WellaNor.KvmModel.Interface.Schemas;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;

namespace WellaNor.KvmModel.Activities
{
    /// <summary>
    /// Activity to collecting storages.
    /// </summary>
    [ToolboxBitmap(typeof (KvmCollectStorage), "Presentation.KVM_Toolbox.png")]
    [CdkVisible(false)]
    [Designer(typeof (KvmCollectStorageDesigner))]
    public sealed class KvmCollectStorage : CodeActivity
    {
        /// <summary>
        /// Gets or sets the client currently being used to communicate with KVM server.
        /// </summary>
        /// <value>
        /// The client.
        /// </value>
        [RequiredArgument]
        public InArgument<System.Net.Http.HttpClient> Client { get; set; }

        /// <summary>
        /// Gets or sets the host in which the storages is being collected.
        /// </summary>
        /// <value>
        /// The host.
        /// </value>
        [RequiredArgument]
        public InArgument<ManagementModel.Host> Host { get; set; }

        /// <summary>
        /// Gets or sets the collected storage.
        /// </summary>
        /// <value>
        /// The collected storage.
        /// </value>
        [RequiredArgument]
        public OutArgument<Collection<ManagementModel.Storage>> CollectedStorage { get; set; }

        /// <summary>
        /// When implemented in a derived class, performs the execution of the activity.
        /// </summary>
        /// <param name="context">The execution context under which the activity executes.</param>
        protected override void Execute(CodeActivityContext context)
        {
            Logs.WriteTraceFormatted(KvmStrings.TraceActivityStart, GetType().Name);

            var storage = new Collection<ManagementModel.Storage>();
            using (var services = new KvmManagementServices(Client.Get(context)))
            {
                ManagementModel.Host host = Host.Get(context);
                // The same cluster resolution is used as in host networks. A host that is not a
                // cluster needs a loaded ClusterHost.
                string id = host.IsCluster ?? false ? host.HostUniqueID : host.ClusterHost.HostUniqueID;
                // Storage domains are reached through the cluster's data center, so every host of
                // a data center sees the same storage.
                Cluster data = services.GetCluster(id);
                string datacenterId = data.data_center.id;
                Collection<StorageDomain> storageDomains = services.GetDatacenterStorageDomains(datacenterId);
                foreach (StorageDomain domain in storageDomains)
                {
                    // Only domains whose type is exactly "data" are kept, with a case-sensitive
                    // match. Domains of any other type are skipped.
                    if ("data".Equals(domain.type))
                    {
                        storage.Add(KvmHelpers.CreateStorage(domain));
                    }
                }

                CollectedStorage.Set(context, storage);
            }

            Logs.WriteTraceFormatted(KvmStrings.TraceCollectActivityEnd, GetType().Name, storage.Count);
        }
    }
}
