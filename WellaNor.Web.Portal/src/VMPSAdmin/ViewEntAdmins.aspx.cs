#region Using

using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using MenuItem = DevExpress.Web.ASPxMenu.MenuItem;
using MenuItemCollection = DevExpress.Web.ASPxMenu.MenuItemCollection;
using WellaNor.Web.Controls.Panels;
using WellaNor.Web.Controls;

#endregion

namespace WellaNor.Web.VMPSAdmin
{
    public partial class ViewEntAdmins : WellaNor.Web.Controls.VmpsPage
    {
    }
}
