// Contains the CreateVAppFromTemplate activity of workflow.
namespace WellaNor.VCloudModel.Activities
{
    using System.Activities;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using WellaNor.Repository;
    using WellaNor.Repository.Tracking;
    using WellaNor.VCloudModel.Activities.Presentation;
    using WellaNor.VCloudModel.Client;
    using WellaNor.VCloudModel.Interface;
    using com.evteto.vcloud.sdk;

    /// <summary>
    /// Creates a vApp from a template and returns the id of the new vApp.
    /// </summary>
    [CdkVisible(false)]
    public sealed class VCloudCreateVAppFromTemplate : CodeActivity
    {
        /// <summary>
        /// The vCloud Client
        /// </summary>
        [RequiredArgument]
        public InArgument<vCloudClient> Client { get; set; }

        /// <summary>
        /// Gets or sets vdcId.
        /// </summary>
        [RequiredArgument]
        [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Vdc")]
        public InArgument<string> VdcId { get; set; }

        /// <summary>
        /// Gets or sets vAppName.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> VAppName { get; set; }

        /// <summary>
        /// Gets or sets templateName.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> TemplateName { get; set; }

        /// <summary>
        /// Gets or sets NetworkName.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> NetworkName { get; set; }

        /// <summary>
        /// Gets or sets VM Storage profile.
        /// </summary>
        [RequiredArgument]
        public InArgument<Dictionary<string, string>> VMStorageProfile { get; set; }

        /// <summary>
        /// Gets or sets the VApp Id.
        /// </summary>
        public OutArgument<string> VAppId { get; set; }

        /// <summary>
        /// Gets or sets Template Href.
        /// </summary>
        [RequiredArgument]
        public InArgument<string> TemplateHref { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether MakeIdenticalCopy is true or false.
        /// </summary>
        [RequiredArgument]
        public InArgument<bool> MakeIdenticalCopy { get; set; }

        /// <summary>
        /// Execute activity
        /// </summary>
        /// <param name="context">Code Activity Context</param>
        protected override void Execute(CodeActivityContext context)
        {
            // This activity writes no start or end trace, unlike the other steps, so it does not
            // show up in trace bracketing.
            using (VCloudManagementServices vCloudManagementServices = new VCloudManagementServices(this.Client.Get(context)))
            {
                // The template is given both by name and by href, and the storage profile map is
                // passed as is; MakeIdenticalCopy selects the kind of copy made.
                string vAppHref = vCloudManagementServices.CreateVAppFromTemplate(
                    this.VdcId.Get(context),
                    this.VAppName.Get(context),
                    this.TemplateName.Get(context),
                    this.NetworkName.Get(context),
                    this.VMStorageProfile.Get(context),
                    this.TemplateHref.Get(context),
                    this.MakeIdenticalCopy.Get(context));
                // Only the id part of the returned href is output, so later steps must look the
                // vApp up by id, not by href.
                this.VAppId.Set(context, VCloudHelpers.GetIdFromHRef(vAppHref));
            }
        }
    }
}
