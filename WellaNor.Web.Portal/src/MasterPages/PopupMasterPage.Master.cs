/*
 * Master page for popup dialogs: it hides the root header and passes the OK button click to the
 * content page. It also refreshes the banner panel only when the banner reports changes.
 */
using System;
using System.Web;
using WellaNor.Web.Controls;

namespace WellaNor.Web.MasterPages {
    public partial class PopupMasterPage : System.Web.UI.MasterPage, IBannerContainer {
        protected override void OnInit(EventArgs e) {
            base.OnInit(e);
            ((RootMasterPage)Master).PageHeaderVisible = false;
        }

        protected void OkButton_Click(object sender, EventArgs e) {
            // Content pages that are not a VmpsPage ignore the click.
            var page = MainContentPlaceHolder.Page as VmpsPage;
            if (page != null) {
                page.PopupOkButton_Click();
            }
        }

        protected override void OnPreRender(EventArgs e) {
            base.OnPreRender(e);
            if (Banner.NeedsUpdate) {
                BannerPanel.Update();
            }
        }

        public Banner Banner
        {
            get { return bannerControl; }
        }
    }
}
