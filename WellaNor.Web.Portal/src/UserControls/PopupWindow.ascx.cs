/*
 * Wraps a popup control, exposing its client name, size and header as properties and emitting a
 * client function that opens it. OnLoad either removes the footer or wires its OK, Cancel and
 * size-grip client handlers using ClientInstanceName, so that name must be set before Load.
 * OnPreRender registers the opening script.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web;

namespace WellaNor.Web.UserControls
{
	public partial class PopupWindow : System.Web.UI.UserControl
	{
        public string ClientInstanceName { get { return this.PopupControl.ClientInstanceName; } set { this.PopupControl.ClientInstanceName = value; } }
        public string ContentUrl { get; set; }
        public Unit Height { get { return this.PopupControl.Height; } set { this.PopupControl.Height = value; } }
        public Unit Width { get { return this.PopupControl.Width; } set { this.PopupControl.Width = value; } }
        public string HeaderText { get { return this.PopupControl.HeaderText; } set { this.PopupControl.HeaderText = value; } }
        public bool HideFormButtons { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (HideFormButtons)
            {
                // Clearing the footer template removes the button bar and size grip, so they are
                // looked up only in the other branch.
                this.PopupControl.FooterTemplate = null;
            } 
            else
            {
                var buttonBar = (Controls.FormButtonBar)this.PopupControl.FindControl("okButton");
                // OK sends the popup's iframe to PopupSubmitOk and returns false; Cancel hides the
                // popup on the client.
                buttonBar.OnClientSubmit = String.Format("PopupSubmitOk({0}.GetContentIFrame()); return false;", this.ClientInstanceName);
                buttonBar.CancelUrl = String.Format("javascript:{0}.Hide();", this.ClientInstanceName);
                var sizeGrip = (System.Web.UI.WebControls.Image)PopupControl.FindControl("sizeGrip");
                sizeGrip.CssClass = String.Format("dxWeb_pcSizeGrip_{0}", Page.StyleSheetTheme);
                sizeGrip.Attributes.Add("onmousedown", String.Format("return aspxPWGripMDown(event,'{0}',-1)", PopupControl.ClientID));
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            OutputScriptBlock();
        }

        private void OutputScriptBlock()
        {
            var name = String.Format("{0}_ScriptBlock", ClientID);

            // The generated function is named after the client instance name, so a client name pw
            // gives pw_ShowPopup. It loads the given URL or, when none is passed, ContentUrl, then
            // sizes the popup from Height and Width. Braces are doubled so String.Format leaves
            // them literal.
            var script = String.Format(@"      function {0}_ShowPopup(contentUrl) {{ 
                        if (contentUrl) {{
                            {0}.SetContentUrl(contentUrl); 
                        }} else {{
                            {0}.SetContentUrl('{3}'); 
                        }}
                        
                        ShowPopupSizedToFit({0}, {1}, {2}); 
                        return false; 
                    }}", PopupControl.ClientInstanceName, Height.Value, Width.Value, ContentUrl);

            // The key includes ClientID, so each popup instance registers its own block once per
            // page.
            ScriptManager.RegisterClientScriptBlock(this, GetType(), name, script, true);
        }
    }
}
