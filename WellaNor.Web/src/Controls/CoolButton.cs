/*
 * Renders a Button as an anchor wrapping a span, driven by client script. OnLoad adds the
 * CoolButton classes once and can make the button the form's default. OnPreRender adds disabled
 * styling and the validation check. Render writes the anchor markup instead of the base input
 * element.
 */
using System;
using System.Web.UI.WebControls;
using System.Web.UI;

namespace WellaNor.Web.Controls {
    public class CoolButton : Button {
        private string _href;

        public virtual bool IsDefault { get; set; }

        /// <summary>
        /// This always reads as false, and assigning a value has no effect.
        /// </summary>
        public override bool UseSubmitBehavior {
            get { return false; }
            set { }
        }

        public string Href {
            get { return _href; }
            set {
                this.EnsureChildControls();
                _href = value;
                // This replaces OnClientClick with script that navigates to the resolved URL and
                // returns false. An empty value clears the script. For example, "~/Home.aspx" in
                // an application at "/app" gives document.location.href = "/app/Home.aspx".
                OnClientClick = string.IsNullOrEmpty(value) ? null : "document.location.href = \"" + this.ResolveUrl(value) + "\"; return false;";
            }
        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            if (!this.CssClass.Contains("CoolButton")) {//don't apply CssClass more than once                
                if (IsDefault) {
                    // Makes this button the one the form triggers when Enter is pressed.
                    // The form looks the button up from its own naming container, so it gets the id relative to it.
                    Control container = this.Page.Form.NamingContainer;
                    // Example: with UniqueID "ctl00$Main$btnOk" and a container whose UniqueID is
                    // "ctl00", Substring(6) gives "Main$btnOk".
                    this.Page.Form.DefaultButton = container is Page ? this.UniqueID : this.UniqueID.Substring(container.UniqueID.Length + 1);
                    this.CssClass = string.IsNullOrEmpty(this.CssClass) ? "CoolButton DefaultButton" : ("CoolButton DefaultButton " + this.CssClass);
                } else {
                    this.CssClass = string.IsNullOrEmpty(this.CssClass) ? "CoolButton" : ("CoolButton " + this.CssClass);
                }
            }
        }

        protected override void OnPreRender(EventArgs e) {

            base.OnPreRender(e);
            if (!this.Enabled) this.CssClass += " DisabledButton";

            if (CausesValidation) {
                this.Attributes["ValidationGroup"] = ValidationGroup;
                // The buttonValidate check goes into the click script, so a failed validation
                // returns before any script that follows it.
                OnClientClick = DataHelper.AddToStringIfMissing(OnClientClick, "if (!buttonValidate(this)) return false;", false);
            }
        }

        protected override void Render(HtmlTextWriter writer) {
            OnClientClick = DataHelper.AddToStringIfMissing(OnClientClick, "this.blur();", true);

            writer.AddAttribute("href", "#");
            writer.AddAttribute("ondragend", "this.blur();return false;");
            if (IsDefault) writer.AddAttribute("name", "DefaultButton");

            // This writes the Button's own attributes, among them the click script built from
            // OnClientClick, onto the anchor tag opened next.
            this.AddAttributesToRender(writer);

            writer.RenderBeginTag(HtmlTextWriterTag.A);
            writer.RenderBeginTag(HtmlTextWriterTag.Span);
            writer.WriteEncodedText(Text);
            writer.RenderEndTag();
            writer.RenderEndTag();
        }
    }
}
