/*
 * Gathers ISO images visible to a set of hosts through the KVM management service and returns them
 * as one collection. For each host, Execute resolves its cluster, then the cluster's datacenter,
 * then that datacenter's storage domains. It passes each domain of type "iso" to
 * CollectIsosFromStorageDomain. That helper shares one dictionary with Execute, so an ISO seen
 * from several hosts or domains becomes a single Iso carrying one HostToIso link per sighting. The
 * service wrapper is disposed before the dictionary values are copied into the output.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Activities;
using System.Diagnostics.CodeAnalysis;
using WellaNor.KvmModel.Interface;
using WellaNor.ManagementModel;
using Host = WellaNor.ManagementModel.Host;
using WellaNor.KvmModel.Activities.Presentation;
using WellaNor.KvmModel.Interface.Schemas;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;
using WellaNor.ManagementModel.DataCollection;
using System.ComponentModel;
using System.Net.Http;

namespace WellaNor.KvmModel.Activities
{
    /// <summary>
    /// Iso Collecting Activity
    /// </summary>
    [CdkVisible(false)]
    [Designer(typeof(KvmCollectIsosDesigner))]
    [System.Drawing.ToolboxBitmap(typeof(KvmCollectIsos), "Presentation.KVM_Toolbox.png")]
    public sealed class KvmCollectIsos : CodeActivity
    {
        /// <summary>
        /// Gets or sets KvmManagementService client
        /// </summary>
        [RequiredArgument]
        public InArgument<HttpClient> Client { get; set; }

        /// <summary>
        /// Gets or sets Hosts.
        /// </summary>
        [RequiredArgument]
        public InArgument<Collection<Host>> Hosts { get; set; }

        /// <summary>
        /// Gets or sets CollectedIsos.
        /// </summary>
        [RequiredArgument]
        public OutArgument<Collection<Iso>> CollectedIsos { get; set; }

        /// <summary>
        /// Execute method.
        /// </summary>
        /// <param name="context">Activity context.</param>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Collection of Iso on storage domain could fail for any type of exception.")]
        protected override void Execute(CodeActivityContext context)
        {
            Logs.WriteTraceFormatted(KvmStrings.TraceActivityStart, this.GetType().Name);
            // Keyed by the service's ISO id. It is the only place ISOs accumulate, and its values
            // become the output once all hosts are done.
            var isos = new Dictionary<string, Iso>();

            var isoes = new Collection<Iso>();
            using (var service = new KvmManagementServices(Client.Get(context)))
            {
                var hosts = Hosts.Get(context);
                foreach (var host in hosts)
                {
                    // A cluster host supplies its own id as the cluster id. Any other host is
                    // resolved through its ClusterHost, so such a host is expected to have one.
                    var clusterUniqueID = host.IsCluster == true ? host.HostUniqueID : host.ClusterHost.HostUniqueID;

                    // collect Cluster by uuid.
                    var cl = service.GetCluster(clusterUniqueID);
                    // Hosts whose cluster is not found or has no datacenter contribute no ISOs and
                    // log no warning.
                    if (cl == null || cl.data_center == null)
                    {
                        continue;
                    }

                    var datacenterId = cl.data_center.id;
                    var storageDomains = service.GetDatacenterStorageDomains(datacenterId);
                    foreach (var storageDomain in storageDomains)
                    {
                        try
                        {
                            // Only domains whose type is exactly the lowercase string "iso" are
                            // read, because the comparison is case-sensitive.
                            if ("iso".Equals(storageDomain.type))
                            {
                                CollectIsosFromStorageDomain(service, host, storageDomain, isos);
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failure inside one storage domain is logged with the domain name
                            // and the combined outer and inner messages, and the remaining domains
                            // and hosts still run. Errors from the cluster and datacenter lookups
                            // above are not caught here.
                            string message = ex.InnerException != null ? ex.Message + ex.InnerException.Message : ex.Message;
                            Logs.WriteWarningFormatted(KvmStrings.ErrorCollectingIsoOnStorageDomain, storageDomain.name, message);
                        }
                    }
                }
            }

            foreach (var iso in isos.Values)
            {
                isoes.Add(iso);
            }

            CollectedIsos.Set(context, isoes);
            Logs.WriteTraceFormatted(KvmStrings.TraceCollectActivityEnd, this.GetType().Name, isoes.Count);
        }

        /// <summary>
        /// Merges the ISO files of one storage domain into the shared dictionary and links each of
        /// them to the given host.
        /// </summary>
        private static void CollectIsosFromStorageDomain(KvmManagementServices service,
                                                        Host host,
                                                        StorageDomain kvmStorageDomain,
                                                        Dictionary<string, Iso> isos)
        {
            // collect the isos.
            var kvmIsos = service.CollectIsoFiles(kvmStorageDomain);

            // create or update the iso and hosttoiso
            Iso iso;
            foreach (var kvmIso in kvmIsos)
            {
                iso = null;
                // Example: when ISO id "x" is first read for host H1, a new Iso is created. When
                // it is read again for H2, that same object is reused and ends up with two
                // HostToIso entries.
                if (isos.ContainsKey(kvmIso.id))
                {
                    iso = isos[kvmIso.id];
                }
                else
                {
                    iso = KvmHelpers.CreateIso(kvmIso);
                    isos.Add(kvmIso.id, iso);
                }

                // A link is added on every sighting, including a repeat from the same host in
                // another domain.
                iso.HostToIsoes.Add(new HostToIso { Host = host, Iso = iso });
            }
        }
    }
}
