namespace WellaNor.Web.MasterPages {
    public partial class PopupMasterPage {
        protected global::System.Web.UI.UpdatePanel BannerPanel;
        protected global::WellaNor.Web.Controls.Banner bannerControl;
        protected global::System.Web.UI.WebControls.ContentPlaceHolder MainContentPlaceHolder;
        protected global::DevExpress.Web.ASPxEditors.ASPxButton PopupOkButton;
    }
}
