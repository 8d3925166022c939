/*
 * Shows a 16-pixel help icon with a popup that appears while the mouse is over the icon and closes
 * when it leaves. CreateChildControls builds both children and reads Header and Content at that
 * moment, so they must be set before the child controls are created to appear in the popup.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxPopupControl;

namespace WellaNor.Web.Controls
{
    public class HelpButton : CompositeControl
    {
        #region Private Properties

        private DevExpress.Web.ASPxEditors.ASPxImage image;

        private ASPxPopupControl popup;

        #endregion

        #region Public Properties

        public string Header
        {
            get;
            set;
        }

        public string Content
        {
            get;
            set;
        }

        #endregion

        #region Protected Methods

        protected override void CreateChildControls()
        {
            base.CreateChildControls();

            this.image = new DevExpress.Web.ASPxEditors.ASPxImage()
            {
                ID = "Image",
                ImageUrl = "~/Images/help.png",
                Width = Unit.Pixel(16),
                Height = Unit.Pixel(16)
            };
            this.image.Style.Add("cursor", "pointer");
            this.image.ApplyStyleSheetSkin(Page);
            this.Controls.Add(this.image);
            
            // AppearAfter and DisappearAfter of 0 make the popup show and hide without delay. It
            // is placed to the right of the icon and below it.
            this.popup = new ASPxPopupControl()
            {
                ID = "Popup",
                RenderMode = DevExpress.Web.ASPxClasses.ControlRenderMode.Lightweight,
                PopupAction = DevExpress.Web.ASPxClasses.PopupAction.MouseOver,
                CloseAction = DevExpress.Web.ASPxClasses.CloseAction.MouseOut,
                ShowCloseButton = false,
                HeaderText = this.Header,
                Text = this.Content,
                AppearAfter = 0,
                DisappearAfter = 0,
                PopupHorizontalAlign = DevExpress.Web.ASPxClasses.PopupHorizontalAlign.OutsideRight,
                PopupVerticalAlign = DevExpress.Web.ASPxClasses.PopupVerticalAlign.Below,
                Width = Unit.Pixel(300)
            };
            // The image is added to Controls before this line, so its ClientID includes this
            // control's naming path. The popup uses that ID to find the element whose hover opens
            // it.
            this.popup.PopupElementID = this.image.ClientID;
            this.popup.ApplyStyleSheetSkin(Page);
            this.Controls.Add(this.popup);
        }

        #endregion
    }
}
