using WellaNor.Web.UserControls;
using WellaNor.ManagementModel;
using WellaNor.Web.Controls;
using WellaNor.Repository;
using WellaNor.Web.Controls.Editors;
using DevExpress.Web.ASPxEditors;

namespace WellaNor.Web.EnterpriseAdmin
{
    public partial class EditGroup : VmpsPage
    {
        
    }
}
