/*
 * Shows a read-only preview of the custom properties from one or more global profiles named by
 * repeated ProfileID query values, with the master page header hidden and a Preview body class
 * applied. On the first request, each profile's properties are loaded and merged in query order
 * into one list, which is handed to the property bag control.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using WellaNor.Web.Common;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Web.Controls;
using WellaNor.Web.MasterPages;

namespace WellaNor.Web.GroupAdmin
{
    public partial class PreviewGlobalProfile : VmpsPage
    {
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            ((RootMasterPage)Master).PageHeaderVisible = false;
            ((RootMasterPage)Master).BodyCssClass = "Preview";

            if (!IsPostBack)
            {
                // GetValues returns every value of a repeated key, e.g. ?ProfileID=a&ProfileID=b
                // yields two IDs.
                var profileIDs = Request.QueryString.GetValues("ProfileID").ToList();
                var customProps = new List<CustomProperty>();

                foreach (var id in profileIDs)
                {
                    // A value that is not a well-formed GUID makes this constructor throw.
                    Guid profileID = new Guid(id);

                    var svcCtx = Context.GetServiceContext<ManagementModelEntities>();

                    var props =
                        svcCtx.GlobalProfileProperties.Where(gpp => gpp.GlobalProfile.GlobalProfileID == profileID).
                            Cast<CustomProperty>().ToList();

                    // Each profile's properties are folded into the shared customProps list, so
                    // later profiles merge into what earlier ones added.
                    CustomProperty.MergeProperties(customProps, props,
                                                                   CustomProperty.PropertyType.GlobalProfile);
                }

                propBag.Properties = customProps;
            }
        }
    }
}
