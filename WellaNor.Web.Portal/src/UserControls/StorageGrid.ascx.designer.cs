namespace WellaNor.Web.UserControls
{
    public partial class StorageGrid
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divHeader;

        protected global::WellaNor.Web.Controls.Literal lblAdd;

        protected global::WellaNor.Web.Controls.GridView storageGrid;

        protected global::WellaNor.Web.Controls.Literal IdNumber;

        protected global::System.Web.UI.WebControls.PlaceHolder SummaryPanel;

        protected global::System.Web.UI.WebControls.Label StorageGridSummary;

        protected global::DevExpress.Web.ASPxPopupControl.ASPxPopupControl propertiesPopup;

        protected global::WellaNor.Web.UserControls.PropertyBag propBag;
    }
}
