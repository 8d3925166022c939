/*
 * Builds virtual machine records for a list of vApp templates and ties each record set to a
 * public-cloud host of the current endpoint. Execute loads that endpoint's public-cloud hosts
 * once. For every template it derives the id from the resource href and looks it up in the
 * VCloudTemplates dictionary, which has the same shape as the outputs of VCloudGetVAppTemplates.
 * Public templates are attached to the host named after the endpoint's public host name, and the
 * others to the host whose unique id equals the template's org id. Templates that raise
 * VCloudException are logged and skipped, and the gathered records go to VMRecords.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Activities;
using System.Drawing;
using com.evteto.vcloud.sdk;
using com.evteto.vcloud.sdk.utility;
using WellaNor.VCloudModel.Interface;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using com.evteto.vcloud.api.rest.schema;
using WellaNor.ManagementModel.DataCollection;
using WellaNor.Repository.Tracking;
using System.Globalization;
using WellaNor.VCloudModel.Client;
using WellaNor.VCloudModel.Common;
using System.ComponentModel;
using WellaNor.VCloudModel.Activities.Presentation;

using System.Diagnostics.CodeAnalysis;

namespace WellaNor.VCloudModel.Activities
{
    /// <summary>
    /// Inventory activity that Collect records from an endpoint for vApp templates.
    /// </summary>
    [CdkVisible(false)]
    [ToolboxBitmap(typeof(VCloudCollectVMRecords), "Presentation.evteto_icon.png")]
    [Designer(typeof(VCloudCollectVMRecordsDesigner))]
    public sealed class VCloudCollectVMRecords : CodeActivity
    {
        #region Input Arguments

        /// <summary>
        /// vCloud session
        /// </summary>
        [RequiredArgument]
        public InArgument<vCloudClient> Client { get; set; }

        /// <summary>
        /// List of templates to collect metadata
        /// </summary>
        [RequiredArgument]
        public InArgument<List<VappTemplate>> Templates { get; set; }

        /// <summary>
        /// User/Org information for specified templates
        /// </summary>
        [RequiredArgument]
        public InArgument<Dictionary<string, VCloudTemplate>> VCloudTemplates { get; set; }

        /// <summary>
        /// Reference to context
        /// </summary>
        [RequiredArgument]
        public InArgument<ManagementModelEntities> DataContext { get; set; }

        /// <summary>
        /// Endpoint executing the job
        /// </summary>
        [RequiredArgument]
        public InArgument<ManagementEndpoint> Endpoint { get; set; }

        #endregion
        #region Output Arguments

        /// <summary>
        /// Gets or sets the vApp template records to add to the parent host.
        /// </summary>
        /// <value>
        /// The VM records.
        /// </value>
        public OutArgument<List<VirtualMachine>> VMRecords { get; set; }
        #endregion

        #region Other Activity Code
        /// <summary>
        /// Executes the specified context.
        /// </summary>
        /// <param name="context">The context.</param>
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        protected override void Execute(CodeActivityContext context)
        {
            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, VCloudStrings.TraceActivityStart, this.GetType().Name));

            List<VappTemplate> templates = Templates.Get(context);
            Dictionary<string, VCloudTemplate> vcloudTemplates = VCloudTemplates.Get(context);
            // Holds records from every template; one template can contribute several records,
            // because CreateVAppTemplates returns a set that is appended with AddRange.
            List<VirtualMachine> vmRecords = new List<VirtualMachine>();

            ManagementModelEntities dataContext = DataContext.Get(context);
            ManagementEndpoint endpoint = Endpoint.Get(context);
            // Computed once per run; every public template is matched against this single name.
            string publicHostName = VCloudModelHelpers.GetPublicHostName(endpoint.ManagementEndpointName);

            // The query runs once and is materialized with ToList, so the per-template lookups
            // below filter this in-memory list instead of querying again. Only hosts of the
            // PublicCloud machine type that belong to this endpoint are candidates, and their
            // storages, endpoint and NICs are expanded with them.
            List<Host> TemplateStorages = dataContext.Hosts.Expand(h => h.HostToStorages).Expand(h => h.ManagementEndpoint).Expand(h => h.HostNics)
                                                .Where(h => h.MachineType == (byte)Constants.MachineType.PublicCloud
                                                && h.ManagementEndpoint.ManagementEndpointID == endpoint.ManagementEndpointID).ToList();
            foreach (VappTemplate vappTemplate in templates)
            {
                // Each template gets its own try, so one failing template is logged and the loop
                // moves on; only VCloudException is caught, and any other exception ends the
                // activity.
                try
                {
                    String uniqueId = VCloudHelpers.GetIdFromHRef(vappTemplate.Resource.href);
                    // A template missing from the dictionary counts as not public.
                    bool isPublic = vcloudTemplates.ContainsKey(uniqueId) ? vcloudTemplates[uniqueId].IsPublic : false;

                    Host templateStorage = null;
                    // A non-public template with no entry in vcloudTemplates gets no storage host,
                    // the same as one whose org id matches no host.
                    if (!isPublic)
                    {
                        // FirstOrDefault picks the first host whose unique id equals the org id
                        // and yields null when none matches; that null is passed on as the storage
                        // host. Example: OrgUniqueId "abc" with hosts "abc" and "xyz" selects the
                        // "abc" host.
                        templateStorage = vcloudTemplates.ContainsKey(uniqueId) ? TemplateStorages.Where(h => h.HostUniqueID == vcloudTemplates[uniqueId].OrgUniqueId).FirstOrDefault() : null;
                        vmRecords.AddRange(VCloudHelpers.CreateVAppTemplates(vappTemplate, vappTemplate.GetOvf(), templateStorage));
                    }
                    else
                    {
                        // Public templates ignore the org id and go to the host whose HostName
                        // equals publicHostName, or to null if there is none.
                        templateStorage = TemplateStorages.Where(h => h.HostName == publicHostName).FirstOrDefault();
                        vmRecords.AddRange(VCloudHelpers.CreateVAppTemplates(vappTemplate, vappTemplate.GetOvf(), templateStorage));
                    }
                }
                catch (VCloudException e)
                {
                    // The warning names the template by its resource name, and none of its records
                    // are added.
                    Logs.WriteWarningFormatted(VCloudStrings.ErrorCollectingVappTemplate, vappTemplate.Resource.name, e.Message);
                }
            }

            VMRecords.Set(context, vmRecords);

            // The count reported is of VM records, not of templates, so it can differ from
            // templates.Count.
            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, VCloudStrings.TraceCollectActivityEnd, this.GetType().Name, vmRecords.Count));

        }
        #endregion
    }
}
