/*
 * Shows the stored properties of one audit log entry, chosen by the LogId query value, in a
 * property bag on a preview-style page without a page header. Encrypted property values are
 * replaced with a fixed label before they are displayed.
 */
using System;
using System.Collections.Generic;
using System.Data.Services.Client;
using System.Linq;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Repository.TrackingModel;
using WellaNor.Web.Controls;
using WellaNor.Web.MasterPages;
using WellaNor.Web.UserControls;

namespace WellaNor.Web.VMPSAdmin
{
    public class AuditLogDetails : VmpsPage
    {
        private TrackingModelEntities ctx;
        private int logID;
        protected PropertyBag PropertiesBag;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ((RootMasterPage)Master).PageHeaderVisible = false;
            ((RootMasterPage)Master).BodyCssClass = "Preview";
            ctx = ModelContextFactory.CreateModelContext<TrackingModelEntities>();
            // Convert.ToInt32 returns 0 for a missing LogId and throws on a non-numeric value.
            logID = Convert.ToInt32(Request.QueryString["LogId"]);            
            FillAuditLogDetails();

        }


        protected void FillAuditLogDetails()
        {
            // The properties, module action and tracking source are expanded so they come back
            // with the same query. If no entry matches, FirstOrDefault yields null and the bag is
            // left unfilled.
            AuditLogItem auditLogItem = ctx.AuditLogItems.Expand(a => a.AuditLogItemProperties)
                .Expand(a => a.AuditModuleAction).Expand( a => a.TrackingSource).Where(tli => tli.Id == logID).FirstOrDefault();
            if (auditLogItem != null)
            {
                List<CustomProperty> properties = new List<CustomProperty>();
                auditLogItem.AuditLogItemProperties.ToList().ForEach(prop =>
                    {
                        properties.Add(new CustomProperty()
                        {
                            PropertyName = prop.Name,
                            PropertyValue = prop.IsEncyrpted ? Resources.Labels.DefaultEncryptedText : prop.Value,
                            IsEncrypted = prop.IsEncyrpted
                        });
                    });

                if (properties != null)
                {
                    // The list is replaced before adding, so the bag holds only this entry's
                    // properties.
                    PropertiesBag.Properties = new List<CustomProperty>();
                    PropertiesBag.AddProperties(properties);
                }

            }
        }

        
    }
}
