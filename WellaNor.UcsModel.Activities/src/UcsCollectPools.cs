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
    /// This Activity will query UCS to for the known compute pools and return the results to the caller 
    /// </summary>
    [Designer(typeof(UcsCollectPoolsDesigner))]
    [ToolboxBitmapAttribute(typeof(UcsCollectPools), "Presentation.Ucs_Toolbox.bmp")]
    [CdkVisible(false)]
    public sealed class UcsCollectPools : CodeActivity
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
        /// A Pool XML Object is returned filled up with Dn, Name, and Description
        /// if requested (2nd node in tree under connections)
        /// </summary>
        [RequiredArgument]
        public OutArgument<System.Collections.ObjectModel.Collection<Pool>> CollectedPools { get; set; }

        /// <summary>
        /// Returns the compute pools as Pool objects carrying only the Dn, name and description.
        /// With no OrgDN, or an empty one, the overload without an organization is called,
        /// otherwise the pools for that organization are requested.
        /// </summary>
        protected override void Execute(CodeActivityContext context)
        {
            using (var ucs = new UcsManagementServices(this.Uri.Get(context), this.Cookie.Get(context)))
            {
                var results = new System.Collections.ObjectModel.Collection<Pool>();
                // A null or empty OrgDN both choose the overload without an organization.
                var pools = string.IsNullOrEmpty(this.OrgDN.Get(context)) ? ucs.GetPools() : ucs.GetPools(this.OrgDN.Get(context));
                foreach (var computePool in pools)
                {
                    Pool pool = new Pool()
                                    {
                                        Dn = computePool.dn,
                                        Name = computePool.name,
                                        Description = computePool.descr
                                    };
                    results.Add(pool);
                }
                // The output is always set, possibly to an empty collection, and never to null.
                this.CollectedPools.Set(context, results);
            }
        }
    }
}
