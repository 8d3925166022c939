/*
 * Gathers the vApp templates visible to the session's user and publishes both the full template
 * objects and a dictionary of per-template details keyed by id. IsUserVcdSysAdmin decides whether
 * the admin query or the plain one is used; each yields records from which the id, published flag
 * and org are taken. Each id is then resolved to a VappTemplate, null results are dropped, and
 * VCloudException failures are logged with the id. Both outputs are set after the service scope
 * ends, in the shape VCloudCollectVMRecords takes as input.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Activities;
using com.evteto.vcloud.sdk;
using com.evteto.vcloud.sdk.utility;
using WellaNor.VCloudModel.Interface;
using WellaNor.ManagementModel;
using com.evteto.vcloud.api.rest.schema;
using WellaNor.Repository.Tracking;
using System.Globalization;
using WellaNor.VCloudModel.Client;
using WellaNor.VCloudModel.Common;

using WellaNor.Repository;

namespace WellaNor.VCloudModel.Activities
{
    /// <summary>
    /// A inventory activity that collects vCloud vApp Templates from an endpoint.
    /// </summary>
    [CdkVisible(false)]
    public sealed class VCloudGetVAppTemplates : CodeActivity
    {
        #region Input Arguments

        /// <summary>
        /// vCloud session
        /// </summary>
        [RequiredArgument]
        public InArgument<vCloudClient> Client { get; set; }
        /// <summary>
        /// Whether endpoint user is vCD system admin
        /// </summary>
        [RequiredArgument]
        public InArgument<bool> IsUserVcdSysAdmin { get; set; }
        #endregion
        #region Output Arguments
        /// <summary>
        /// vApp template references for vApp template collection
        /// </summary>
        public OutArgument<List<VappTemplate>> Templates { get; set; }
        /// <summary>
        /// Keyed by the id that GetIdFromHRef takes from each query record's href, the same
        /// derivation VCloudCollectVMRecords applies to Resource.href when it looks templates up.
        /// </summary>
        public OutArgument<Dictionary<string, VCloudTemplate>> VCloudTemplates { get; set; }
        #endregion

        #region Other Activity Code
        /// <summary>
        /// Executes the specified context.
        /// </summary>
        /// <param name="context">The context.</param>
        protected override void Execute(CodeActivityContext context)
        {
            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, VCloudStrings.TraceActivityStart, this.GetType().Name));

            List<VappTemplate> templates = new List<VappTemplate>();
            // Dictionary.Add throws ArgumentException if two query records yield the same id, so
            // ids must be unique within one query's results.
            Dictionary<string, VCloudTemplate> vClousTemplates = new Dictionary<string, VCloudTemplate>();

            using (var dataContext = new VCloudManagementServices(Client.Get(context)))
            {
                // Use Query API: Get all the vAppTemplates
                if (IsUserVcdSysAdmin.Get(context))
                {
                    // The admin and non-admin branches differ only in the query and record type;
                    // both fill the dictionary the same way.
                    foreach (QueryResultAdminVAppTemplateRecordType vAppTemplate in dataContext.GetAdminVAppTemplates())
                    {
                        string uniqueId = VCloudHelpers.GetIdFromHRef(vAppTemplate.href);
                        vClousTemplates.Add(uniqueId, VCloudHelpers.GetVCloudTemplates(uniqueId, vAppTemplate.isPublished, vAppTemplate.org));
                    }
                }
                else
                {
                    foreach (QueryResultVAppTemplateRecordType vAppTemplate in dataContext.GetVAppTemplates())
                    {
                        string uniqueId = VCloudHelpers.GetIdFromHRef(vAppTemplate.href);
                        vClousTemplates.Add(uniqueId, VCloudHelpers.GetVCloudTemplates(uniqueId, vAppTemplate.isPublished, vAppTemplate.org));
                    }
                }
                // Convert the QueryResult URL reference to the href value of the wrapped object
                foreach (string uniqueId in vClousTemplates.Keys)
                {
                    // Each template is fetched in its own try, so one failure leaves the rest of
                    // the collection intact; only VCloudException is caught.
                    try
                    {
                        VappTemplate template = dataContext.GetVappTemplate(uniqueId);
                        // A null result is dropped without a warning.
                        if (template != null)
                        {
                            templates.Add(template);
                        }
                    }
                    catch (VCloudException e)
                    {
                        Logs.WriteWarningFormatted(VCloudStrings.ErrorCollectingVappTemplate, uniqueId, e.Message);
                    }
                }
            } 

            // Pass the requested values to the output arguments
            Templates.Set(context, templates);
            // The dictionary keeps entries for templates whose fetch failed or returned null, so
            // it can hold more ids than the Templates list.
            VCloudTemplates.Set(context, vClousTemplates);

            // Reports the number of templates fetched, not the number of query records.
            Logs.WriteTrace(string.Format(CultureInfo.InvariantCulture, VCloudStrings.TraceCollectActivityEnd, this.GetType().Name, templates.Count));

        }
        #endregion
    }
}
