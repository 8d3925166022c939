namespace WellaNor.Web.UserControls
{
    public partial class ServerBag
    {
        protected global::System.Web.UI.UpdatePanel UpdatePanel;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divHeader;

        protected global::WellaNor.Web.Controls.Literal lblAdd;

        protected global::DevExpress.Web.ASPxPopupControl.ASPxPopupControl ASPxPopupControl1;

        protected global::WellaNor.Web.Controls.GridView serverGrid;
    }
}
