namespace WellaNor.Web.MasterPages
{
    public partial class RootMasterPage
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead head;

        protected global::System.Web.UI.WebControls.ContentPlaceHolder HeaderContent;

        protected global::System.Web.UI.ScriptManager ScriptManager1;

        protected global::WellaNor.Web.Controls.PageHeader pageHeader;

        protected global::System.Web.UI.WebControls.ContentPlaceHolder MasterContent;
    }
}
