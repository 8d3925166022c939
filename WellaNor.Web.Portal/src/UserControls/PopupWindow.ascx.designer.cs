namespace WellaNor.Web.UserControls
{
    public partial class PopupWindow
    {
        protected global::DevExpress.Web.ASPxPopupControl.ASPxPopupControl PopupControl;
    }
}
