namespace WellaNor.Web.UserControls
{
    public partial class ScriptWorkflowSelector
    {
        protected WellaNor.Web.Controls.Literal lblScriptName;

        protected DevExpress.Web.ASPxEditors.ASPxComboBox ScriptName;

        protected System.Web.UI.HtmlControls.HtmlGenericControl lblWorkflowName;

        protected DevExpress.Web.ASPxEditors.ASPxTextBox WorkflowName;
    }
}
