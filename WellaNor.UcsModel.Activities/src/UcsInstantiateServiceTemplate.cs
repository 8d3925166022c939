using System;
using System.Activities;
using System.Drawing;
using WellaNor.UcsModel.Interface;

namespace WellaNor.UcsModel.Activities
{
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
 using Repository;
    using WellaNor.UcsModel.Activities.Presentation;

    /// <summary>
    /// Represents an activity for instantiating from service template.
    /// </summary>
    [Designer(typeof(UcsInstantiateServiceTemplateDesigner))]
    [CdkVisible(false)]
    [ToolboxBitmap(typeof(UcsInstantiateServiceTemplate), "Presentation.Ucs_Toolbox.bmp")]
    public sealed class UcsInstantiateServiceTemplate : CodeActivity
    {
        /// <summary>
        /// Gets or sets the URI.
        /// </summary>
        /// <value>The URI.</value>
        [RequiredArgument]
        public InArgument<string> Uri { get; set; }

        /// <summary>
        /// Gets or sets the cookie.
        /// </summary>
        /// <value>The cookie.</value>
        [RequiredArgument]
        public InArgument<string> Cookie { get; set; }

        /// <summary>
        /// Gets or sets the virtual machine name.
        /// </summary>
        /// <value>The virtual machine name.</value>
        [RequiredArgument]
        public InArgument<string> VirtualMachineName { get; set; }

        /// <summary>
        /// Gets or sets the service profile template.
        /// </summary>
        /// <value>The service profile template.</value>
        [RequiredArgument]
        public InArgument<ServiceProfileTemplate> ServiceProfileTemplate { get; set; }

        /// <summary>
        /// The organisation Dn names where the new profile is created; it is passed through
        /// unchanged.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> OrgDN { get; set; }

        /// <summary>
        /// When implemented in a derived class, performs the execution of the custom code activity. 
        /// </summary>
        /// <param name="context">The execution context under which the activity executes.</param>
        protected override void Execute(CodeActivityContext context)
        {
            // The client lives only for this one request and is disposed even if instantiation
            // throws.
            using (UcsManagementServices client = new UcsManagementServices(this.Uri.Get(context), this.Cookie.Get(context)))
            {
                // The new item is named from VirtualMachineName and built from the template's Dn
                // under OrgDN; nothing is returned or checked, so failures surface only as
                // exceptions from the client.
                client.InstantiateServiceTemplate(this.OrgDN.Get(context), this.ServiceProfileTemplate.Get(context).Dn, this.VirtualMachineName.Get(context));
            }
        }
    }
}
