/*
 * Backs a list box with move-up and move-down images, a preview section and a popup. It exposes
 * the inner list, popup and hidden field so the hosting page can fill and read them. Page_Load
 * only toggles visibility based on the list's current items and selection.
 */
using System;

namespace WellaNor.Web.UserControls
{
    public class OrderableListBox : System.Web.UI.UserControl
    {
        protected DevExpress.Web.ASPxEditors.ASPxListBox ListBox;
        protected DevExpress.Web.ASPxEditors.ASPxImage imgMoveUp;
        protected DevExpress.Web.ASPxEditors.ASPxImage imgMoveDown;
        protected System.Web.UI.HtmlControls.HtmlGenericControl lblPreviewList;
        protected System.Web.UI.HtmlControls.HtmlAnchor lblPreview;
        protected System.Web.UI.HtmlControls.HtmlImage Img1;
        protected DevExpress.Web.ASPxPopupControl.ASPxPopupControl ASPxPopupControl1;
        protected DevExpress.Web.ASPxHiddenField.ASPxHiddenField hiddenField;

        private bool enabled = true;
        public bool Enabled
        {
            get
            {
                return enabled;
            }
            set
            {
                enabled = value;
                // The setter writes straight through to ListBox, so the child controls must
                // already exist.
                ListBox.Enabled = enabled;
            }
        }

        public DevExpress.Web.ASPxEditors.ASPxListBox List
        {
            get { return ListBox; }
        }

        public DevExpress.Web.ASPxPopupControl.ASPxPopupControl Popup
        {
            get
            {
                return ASPxPopupControl1;
            }
        }

        public DevExpress.Web.ASPxHiddenField.ASPxHiddenField HiddenField
        {
            get { return hiddenField; }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // The preview section is shown only while at least one item is selected.
            this.lblPreviewList.Style[System.Web.UI.HtmlTextWriterStyle.Display] =  this.ListBox.SelectedIndices.Count > 0 ? "block" : "none";

            // The move images are hidden when the list has no items.
            imgMoveUp.Visible = imgMoveDown.Visible = this.List.Items.Count == 0 ? false : true;
        }
    }
}
