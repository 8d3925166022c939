namespace WellaNor.Web.Discovery
{
	public partial class AddBulkImport
	{
		protected global::WellaNor.Web.Controls.Panels.TopicPanel ImportTopicPanel;

		protected global::WellaNor.Web.Controls.Literal Literal1;

		protected global::DevExpress.Web.ASPxEditors.ASPxTextBox txtName;

		protected global::DevExpress.Web.ASPxUploadControl.ASPxUploadControl txtUpload;

		protected global::WellaNor.Web.Controls.Literal Literal2;

		protected global::WellaNor.Web.Controls.DateTimeEdit RequestDate;

		protected global::WellaNor.Web.Controls.Literal Literal3;

		protected global::DevExpress.Web.ASPxEditors.ASPxSpinEdit txtDelay;

		protected global::WellaNor.Web.Controls.HelpButton DelayHelpButton;

		protected global::WellaNor.Web.Controls.Literal Literal4;

		protected global::DevExpress.Web.ASPxEditors.ASPxSpinEdit txtBatchSize;

		protected global::WellaNor.Web.Controls.HelpButton BatchSizeButton;

		protected global::System.Web.UI.WebControls.CheckBox chkIgnoreRegisteredMachines;

		protected global::System.Web.UI.WebControls.CheckBox chkSkipUserValidation;

		protected global::System.Web.UI.WebControls.CheckBox chkValidateOnly;

		protected global::WellaNor.Web.Controls.FormButtonBar OKButton;
	}
}
