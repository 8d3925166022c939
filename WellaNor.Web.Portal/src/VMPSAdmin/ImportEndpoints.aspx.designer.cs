namespace WellaNor.Web.VMPSAdmin
{
    public partial class ImportEndpoints
    {
        protected global::WellaNor.Web.Controls.Panels.TopicPanel ImportTopicPanel;

        protected global::DevExpress.Web.ASPxUploadControl.ASPxUploadControl txtUpload;

        protected global::WellaNor.Web.Controls.FormButtonBar OKButton;
    }
}
