namespace WellaNor.Web.EnterpriseAdmin
{
    public partial class UploadPropertySet
    {
        protected global::WellaNor.Web.Controls.Panels.TopicPanel pnlTopic;
        protected global::WellaNor.Web.Controls.Panels.ContentPanelHeaderLinkCell lnkAdd;
        protected global::WellaNor.Web.Controls.Literal lblUpload;
        protected global::WellaNor.Web.Controls.Literal lblExistingSets;
        protected global::WellaNor.Web.Controls.GridView propertySetGrid;
        protected global::DevExpress.Web.ASPxUploadControl.ASPxUploadControl uplSet;
        protected global::WellaNor.Web.Controls.Literal lblUploadedSetName;
        protected global::DevExpress.Web.ASPxEditors.ASPxTextBox txtUploadedSetName;
        protected global::WellaNor.Web.Controls.Literal lblUploadedSetDescription;
        protected global::DevExpress.Web.ASPxEditors.ASPxTextBox txtUploadedSetDescription;
        protected global::WellaNor.Web.Controls.Literal infoLabel;
        protected global::WellaNor.Web.Controls.FormButtonBar FormButtonBar1;
    }
}
