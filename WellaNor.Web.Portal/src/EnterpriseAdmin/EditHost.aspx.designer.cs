namespace WellaNor.Web.EnterpriseAdmin
{
    public partial class EditHost
    {
        protected global::WellaNor.Web.Controls.Panels.TopicPanel heading;

        protected global::DevExpress.Web.ASPxTabControl.ASPxPageControl TabControl;

        protected global::WellaNor.Web.Controls.Literal txtName;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow rowAgent;

        protected global::WellaNor.Web.Controls.Literal txtProxyAgent;

        protected global::WellaNor.Web.Controls.MemoEx txtComments;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow LocationRow;

        protected global::DevExpress.Web.ASPxEditors.ASPxComboBox ddlLocation;

        protected global::WellaNor.Web.Controls.MultiSelectComboBox lstGroups;

        protected global::WellaNor.Web.UserControls.PropertyBag propBag;

        protected global::WellaNor.Web.UserControls.CostProfilePanel costProfilePanel;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divHeader;

        protected global::System.Web.UI.UpdatePanel GridPanel;

        protected global::WellaNor.Web.Controls.GridView hostToStorageGrid;

        protected global::WellaNor.Web.Controls.FormButtonBar buttonBar;
    }
}
