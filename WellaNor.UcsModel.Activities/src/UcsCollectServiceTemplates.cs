using System;
using System.Activities;
using System.ComponentModel;
using System.Drawing;
using WellaNor.Repository;
using WellaNor.UcsModel.Activities.Presentation;
using WellaNor.UcsModel.Interface;

namespace WellaNor.UcsModel.Activities
{
    /// <summary>
    /// This Activity will query UCS to for the known service profile templates and return the results to the caller 
    /// </summary>
    [Designer(typeof(UcsCollectServiceTemplatesDesigner))]
    [ToolboxBitmapAttribute(typeof(UcsCollectServiceTemplates), "Presentation.Ucs_Toolbox.bmp")]
    [CdkVisible(false)]
    public sealed class UcsCollectServiceTemplates : CodeActivity
    {
        /// <summary>
        /// UCS Cisco Manager IP/DNS name
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Uri { get; set; }
        /// <summary>
        /// Multi-character string value that is CiscoUCS Cookie value, obtained using LogOn
        /// </summary>
        [RequiredArgument]
        public InArgument<string> Cookie { get; set; }
        /// <summary>
        /// Optional Organization DN string, of the form org-root/org-NAME
        /// </summary>
        public InArgument<string> OrgDN { get; set; }
        /// <summary>
        /// The service profile templates found, each filled up with Dn, Name, and Description
        /// </summary>
        [RequiredArgument]
        public OutArgument<System.Collections.ObjectModel.Collection<ServiceProfileTemplate>> CollectedTemplates { get; set; }

        /// <summary>
        /// Returns the service profile templates as ServiceProfileTemplate objects carrying the Dn,
        /// name and description. With no OrgDN, or an empty one, the overload without an
        /// organization is called, otherwise the templates for that organization are requested.
        /// </summary>
        protected override void Execute(CodeActivityContext context)
        {
            using (var ucs = new UcsManagementServices(this.Uri.Get(context), this.Cookie.Get(context)))
            {
                var results = new System.Collections.ObjectModel.Collection<ServiceProfileTemplate>();
                    // A null or empty OrgDN both choose the overload without an organization.
                    var templates = string.IsNullOrEmpty(this.OrgDN.Get(context)) ? ucs.GetServiceProfileTemplates() : ucs.GetServiceProfileTemplates(this.OrgDN.Get(context));
                foreach (var template in templates)
                {
                    ServiceProfileTemplate profileTemplate = new ServiceProfileTemplate()
                    {
                        Dn = template.dn, 
                        Name = template.name, 
                        Description = template.descr
                    };
                    results.Add(profileTemplate);
                }
                // The output is always set, possibly to an empty collection, and never to null.
                this.CollectedTemplates.Set(context, results);
            }
        }
    }
}
