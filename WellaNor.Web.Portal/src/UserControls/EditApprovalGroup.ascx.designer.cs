namespace WellaNor.Web.UserControls
{
    public partial class EditApprovalGroup
    {
        protected global::WellaNor.Web.Controls.Panels.TopicPanel pnlTopic;

        protected global::DevExpress.Web.ASPxEditors.ASPxTextBox txtName;

        protected global::WellaNor.Web.Controls.MemoEx txtDescription;

        protected global::DevExpress.Web.ASPxEditors.ASPxTextBox txtAdministratorEmail;

        protected global::WellaNor.Web.Controls.Editors.MultiUserPicker txtAdminRole;

        protected global::WellaNor.Web.Controls.Literal lblApprovalDelegation;

        protected global::WellaNor.Web.UserControls.RoleDelegatesList roleDelegatesList;

        protected global::WellaNor.Web.Controls.Literal lblCustomProperties;

        protected global::WellaNor.Web.UserControls.PropertyBag customProperties;

        protected global::WellaNor.Web.Controls.FormButtonBar buttonBar;
    }
}
