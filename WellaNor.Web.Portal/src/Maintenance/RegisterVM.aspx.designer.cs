namespace WellaNor.Web.Maintenance
{
    public partial class RegisterVM
    {
        protected global::System.Web.UI.UpdatePanel updatePanel;

        protected global::WellaNor.Web.Controls.Literal lblVMName;

        protected global::WellaNor.Web.Controls.Literal lblHostName;

        protected global::WellaNor.Web.Controls.Literal lblProvisionGroup;

        protected global::WellaNor.Web.Controls.Literal lblVMTemplate;

        protected global::WellaNor.Web.Controls.Literal lblReservation;

        protected global::WellaNor.Web.Controls.Literal lblStoragePath;

        protected global::WellaNor.Web.Controls.Literal lblOwner;

        protected global::DevExpress.Web.ASPxEditors.ASPxComboBox dropGroups;

        protected global::DevExpress.Web.ASPxEditors.ASPxComboBox dropTemplates;

        protected global::DevExpress.Web.ASPxEditors.ASPxComboBox dropReservation;

        protected global::DevExpress.Web.ASPxEditors.ASPxComboBox dropStorage;

        protected global::WellaNor.Web.Controls.FormButtonBar OkButton;
    }
}
