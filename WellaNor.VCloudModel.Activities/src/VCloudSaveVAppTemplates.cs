/*
 * Synchronises the stored vApp templates of one vCloud server with a freshly collected set.
 * Execute loads that server's organizations and templates once. For each collected template it
 * then either updates the stored match, found by UniqueId, or adds the template and links it to an
 * organization found by Href. When no Href matches, it falls back to a shared "Public"
 * organization and creates that organization if it is absent. Stored templates with no collected
 * counterpart are marked for deletion, and every change goes to the store in the single
 * SaveChanges at the end.
 */
namespace WellaNor.VCloudModel.Activities
{
    using System;
    using System.Activities;
    using System.Collections.Generic;
    using System.Linq;
    using com.evteto.vcloud.api.rest.schema;
    using WellaNor.VCloudModel.Interface;
    using WellaNor.Repository;
    using System.Data.Services.Client;

    /// <summary>
    /// Update a collection of VAppTemplates
    /// </summary>
    [CdkVisible(false)]
    public sealed class VCloudSaveVAppTemplates : CodeActivity
    {
        /// <summary>
        /// Gets or sets the vcloud model context
        /// </summary>
        [RequiredArgument]
        public InArgument<VCloudModelEntities> VCloudContext { get; set; }

        /// <summary>
        /// Gets or sets the vcloud server
        /// </summary>
        [RequiredArgument]
        public InArgument<VcloudServer> VCloudServer { get; set; }

        /// <summary>
        /// Gets or sets the template vapps collection
        /// </summary>
        [RequiredArgument]
        public InArgument<System.Collections.ObjectModel.Collection<VAppTemplate>> CollectedVAppTemplates { get; set; }

        /// <summary>
        /// Execute step
        /// </summary>
        /// <param name="context">activity context</param>
        protected override void Execute(CodeActivityContext context)
        {
            var vcloudContext = VCloudContext.Get(context);
            var vcloudServer = VCloudServer.Get(context);
            var orgVdcToPersist = CollectedVAppTemplates.Get(context);            
            // Both lists are loaded once so the per-template lookups below run in memory rather
            // than as one store query per template.
            var existingOrganizations = vcloudContext.Organizations.Where(o => o.VcloudServer.Id == vcloudServer.Id).ToList();
            // Expand brings each template's Organization along with it.
            var existingVAppTemplates = vcloudContext.VAppTemplates.Expand(t => t.Organization).
                Where(t => t.Organization.VcloudServer.Id == vcloudServer.Id).ToList();
           
            foreach (VAppTemplate template in orgVdcToPersist)
            {
                AddOrUpdateVAppTemplate(vcloudContext, vcloudServer, existingOrganizations, template, existingVAppTemplates);
            }
            // Runs after the add/update loop but before SaveChanges, so additions, updates and
            // deletions are sent together. It checks the list loaded before the loop, so templates
            // added in this run are never deletion candidates.
            CheckMissingTemplates(vcloudContext, orgVdcToPersist, existingVAppTemplates);
            vcloudContext.SaveChanges();
        }

        private static void CheckMissingTemplates(VCloudModelEntities vcloudContext, System.Collections.ObjectModel.Collection<VAppTemplate> collectedVAppTemplates, List<VAppTemplate> existingVAppTemplates)
        {
            // Handle templates that are gone
            foreach (VAppTemplate existingVAppTemplate in existingVAppTemplates)
            {
                // Matching is by UniqueId. For example, stored ids {A, B} with collected ids {A,
                // C} deletes B only.
                if (collectedVAppTemplates.Where(t => t.UniqueId == existingVAppTemplate.UniqueId).Count() == 0)
                {
                    vcloudContext.DeleteObject(existingVAppTemplate);
                }
            }
        }

        private static void AddOrUpdateVAppTemplate(VCloudModelEntities vcloudContext, VcloudServer vcloudServer, List<Organization> existingOrganizations, VAppTemplate template, List<VAppTemplate> existingTemplates)
        {
            // A collected template with no stored UniqueId match is treated as new.
            VAppTemplate existingVAppTemplate =
                    (from t in existingTemplates
                        where t.UniqueId == template.UniqueId
                        select t).FirstOrDefault();
            if (existingVAppTemplate == null)
            {
                // The collected object itself becomes the tracked entity, which is why its
                // Organization reference is replaced below.
                vcloudContext.AddToVAppTemplates(template);

                // A new template must arrive with its Organization set, since its Href is read
                // here.
                string orgHref = template.Organization.Href;
                // An exact Href match wins. Otherwise the template falls back to the organization
                // whose Href is "Public href".
                Organization organization =
                    (from t in existingOrganizations
                        where t.Href == orgHref
                        select t).FirstOrDefault() ?? existingOrganizations.FirstOrDefault(o => o.Href == "Public href");
                if (organization == null)
                {
                    // The fallback organization is created only once per run, because it is added
                    // to existingOrganizations below.
                    organization = new Organization { Name = "Public", Href = "Public href", UniqueId = "Public Id" };
                    vcloudContext.AddToOrganizations(organization);
                    organization.VcloudServer = vcloudServer;
                    // The property keeps the in-memory object graph consistent, while SetLink
                    // records the relation so SaveChanges writes it.
                    vcloudContext.SetLink(organization, o => o.VcloudServer, vcloudServer);
                    // Later templates whose Href matches no organization reuse this row instead of
                    // adding another.
                    existingOrganizations.Add(organization);
                }
                template.Organization = organization;
                // As with the organization, both the reference and the context link are set for
                // the template.
                vcloudContext.SetLink(template, t => t.Organization, organization);
            }
            else
            {
                // Only Name, Description and TotalDiskSizeInGB take the collected values; every
                // other field of the stored template keeps its current value.
                existingVAppTemplate.Name = (existingVAppTemplate.Name != template.Name) ? template.Name : existingVAppTemplate.Name;
                existingVAppTemplate.Description = (existingVAppTemplate.Description != template.Description) ? template.Description : existingVAppTemplate.Description;
                existingVAppTemplate.TotalDiskSizeInGB = (existingVAppTemplate.TotalDiskSizeInGB != template.TotalDiskSizeInGB) ? template.TotalDiskSizeInGB : existingVAppTemplate.TotalDiskSizeInGB;
                // UpdateObject marks the template modified even when none of the three values
                // differed.
                vcloudContext.UpdateObject(existingVAppTemplate);
            }
        }
    }
}
