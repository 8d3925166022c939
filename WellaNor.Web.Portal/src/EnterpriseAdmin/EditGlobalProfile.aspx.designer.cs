namespace WellaNor.Web.EnterpriseAdmin
{
    public partial class EditGlobalProfile
    {
        protected global::WellaNor.Web.Controls.Panels.TopicPanel pnlTopic;

        protected global::WellaNor.Web.Controls.Panels.ContentPanelHeaderLinkCell lnkAdd;

        protected global::WellaNor.Web.Controls.Editors.CopySelector ddlCopyProfile;

        protected global::WellaNor.Web.Controls.Literal lblDescription;

        protected global::DevExpress.Web.ASPxEditors.ASPxTextBox txtName;

        protected global::DevExpress.Web.ASPxEditors.ASPxMemo txtDescription;

        protected global::DevExpress.Web.ASPxEditors.ASPxComboBox cboPropertySets;

        protected global::WellaNor.Web.Controls.CoolButton setButton;

        protected global::System.Web.UI.WebControls.Literal litAddErrors;

        protected global::WellaNor.Web.UserControls.PropertyBag propBag;

        protected global::WellaNor.Web.Controls.FormButtonBar FormButtonBar1;
    }
}
