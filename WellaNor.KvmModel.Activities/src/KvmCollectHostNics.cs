using System;
using System.Activities;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using WellaNor.KvmModel.Activities.Presentation;
using WellaNor.KvmModel.Interface;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;

namespace WellaNor.KvmModel.Activities
{
    /// <summary>
    /// Activity to collects every available network in a cluster and add to respective host.
    /// </summary>
    [ToolboxBitmap(typeof (KvmCollectHostNics), "Presentation.KVM_Toolbox.png")]
    [CdkVisible(false)]
    [Designer(typeof (KvmCollectHostNicsDesigner))]
    public sealed class KvmCollectHostNics : CodeActivity
    {
        /// <summary>
        /// Gets or sets the client instance current being used to communicate with KVM server.
        /// </summary>
        /// <value>
        /// The connection.
        /// </value>
        [RequiredArgument]
        public InArgument<System.Net.Http.HttpClient> Client { get; set; }

        /// <summary>
        /// Gets or sets the host where networks will be added.
        /// </summary>
        /// <value>
        /// The host.
        /// </value>
        [RequiredArgument]
        public InArgument<Host> Host { get; set; }

        /// <summary>
        /// Gets or sets the collected networks.
        /// </summary>
        /// <value>
        /// The collected networks.
        /// </value>
        [RequiredArgument]
        public OutArgument<Collection<HostNic>> CollectedNetworks { get; set; }

        /// <summary>
        /// When implemented in a derived class, performs the execution of the activity.
        /// </summary>
        /// <param name="context">The execution context under which the activity executes.</param>
        protected override void Execute(CodeActivityContext context)
        {
            Logs.WriteTraceFormatted(KvmStrings.TraceActivityStart, GetType().Name);

            var networks = new Collection<HostNic>();
            using (var services = new KvmManagementServices(Client.Get(context)))
            {
                Host host = Host.Get(context);
                // When IsCluster is null or false, the id comes from the host's ClusterHost, which
                // must then be loaded. Networks are collected for each cluster.
                string id = host.IsCluster ?? false ? host.HostUniqueID : host.ClusterHost.HostUniqueID;
                // Every network in the cluster is added to this host. Hosts in the same cluster
                // therefore get the same network list.
                Collection<Interface.Schemas.Network> collectedNetworks = services.CollectNetworks(id);

                foreach (Interface.Schemas.Network network in collectedNetworks)
                {
                    // One HostNic is created for each network, in the order the server returns
                    // them.
                    networks.Add(KvmHelpers.CreateHostNic(network, host));
                }

                CollectedNetworks.Set(context, networks);
            }
            Logs.WriteTraceFormatted(KvmStrings.TraceCollectActivityEnd, GetType().Name, networks.Count);
        }
    }
}
