/*
 * Writes a plain checkbox input and its label inside two divs, with Style on the outer div. Name
 * serves as both name and id, so the label's for attribute targets the box. Value and Label are
 * encoded, and Checked adds checked='checked'.
 */
using System.Web.UI;
using System.Web;

namespace WellaNor.Web.Controls {
    public class SimpleCheckBox : Control {
        public SimpleCheckBox() { }
        public SimpleCheckBox(string name) : this(name, null, null, false) { }
        public SimpleCheckBox(string name, string value, string label, bool isChecked) {
            Name = name;
            Value = value;
            Label = label;
            Checked = isChecked;
        }

        public string Name { get; set; }
        public string Value { get; set; }
        public string Label { get; set; }
        public bool Checked { get; set; }
        public string Style { get; set; }

        protected override void Render(HtmlTextWriter writer) {
            string htmlName = HttpUtility.HtmlAttributeEncode(Name ?? string.Empty);
            writer.Write("<div class='RadioButtonList' style=\"{0}\"><div>", HttpUtility.HtmlAttributeEncode(Style));
            // A null Value becomes an empty value attribute, and a null Label gives an empty label
            // element.
            writer.Write("<input type=\"checkbox\" name=\"{0}\" value=\"{1}\" id=\"{2}\"{3} />", htmlName, HttpUtility.HtmlAttributeEncode(Value ?? string.Empty), htmlName, Checked ? " checked='checked'" : null);
            writer.Write("<label for=\"{0}\">{1}</label></div></div>", htmlName, HttpUtility.HtmlEncode(Label));
        }
    }
}
