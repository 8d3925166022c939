/*
 * Wraps its child controls in a div that carries CssClass (by default "CoolButtonBar") and any
 * added attributes. When ShowWaitLabel is set, an HTML-encoded please-wait span follows the
 * children inside that div.
 */
using System.Web.UI;
using System.Web;
using System.Web.UI.WebControls;
using WellaNor.Web.Properties;

namespace WellaNor.Web.Controls {
    public class CoolButtonBar : Control {
        private AttributeCollection _attributes;
        private string _cssClass = "CoolButtonBar";

        public string CssClass {
            get { return _cssClass; }
            set { _cssClass = value; }
        }

        public bool ShowWaitLabel { get; set; }

        /// <summary>
        /// The collection is built on first access, and Render checks the field so that untouched
        /// attributes write nothing.
        /// </summary>
        public AttributeCollection Attributes {
            get {
                if (_attributes == null) {
                    _attributes = new AttributeCollection(new StateBag(true));
                }
                return _attributes;
            }
        }

        protected override void Render(HtmlTextWriter writer) {
            //render div wrapper
            writer.Write("<div class='{0}' ", CssClass);
            if (_attributes != null) _attributes.Render(writer);
            writer.Write(">");

            //render children
            base.Render(writer);

            //render div close
            writer.Write("</div>");
        }

        /// <summary>
        /// The wait label is written here, after the last child, so it stays inside the wrapper div
        /// that Render opens and closes.
        /// </summary>
        protected override void RenderChildren(HtmlTextWriter writer) {
            base.RenderChildren(writer);

            var showWaitLabel = ShowWaitLabel;
            if (showWaitLabel) {
                writer.Write("<span class='PleaseWait'>{0}</span>", HttpUtility.HtmlEncode(Resources.PleaseWait));
            }
        }
    }
}
