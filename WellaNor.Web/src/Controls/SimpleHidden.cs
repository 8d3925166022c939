/*
 * Writes one hidden input whose name and value come from the properties and whose id is the
 * control's ClientID. All three are attribute-encoded, with null written as empty.
 */
using System.Web.UI;
using System.Web;

namespace WellaNor.Web.Controls {
    public class SimpleHidden : Control {
        public SimpleHidden() { }
        public SimpleHidden(string name) : this(name, null) { }
        public SimpleHidden(string name, string value) {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public string Value { get; set; }

        /// <summary>
        /// The name and id can differ: a postback reads the field by Name, while client script
        /// finds it by ClientID.
        /// </summary>
        protected override void Render(HtmlTextWriter writer) {
            writer.Write("<input type=\"hidden\" name=\"{0}\" value=\"{1}\" id=\"{2}\" />", HttpUtility.HtmlAttributeEncode(Name ?? string.Empty), HttpUtility.HtmlAttributeEncode(Value ?? string.Empty), HttpUtility.HtmlAttributeEncode(ClientID ?? string.Empty));
        }
    }
}
