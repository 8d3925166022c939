/*
 * Keeps a set of selected string values for a DevExpress combo box and lets subclasses render the
 * items as inputs of a chosen type, such as checkbox or radio, that all share the control's
 * ClientID as their form name. On postback, OnInit rebuilds the set from every value posted under
 * that name. The Value and Values setters also replace the set, and base.Value always mirrors one
 * of its members. Rendering marks as checked each item whose value is in the set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using DevExpress.Web.ASPxEditors;

namespace WellaNor.Web.Controls {

    public abstract class ComboBoxEx : ASPxComboBox {
        
        /// <summary>
        /// Selected values, held as strings; this is the source of truth for which items render
        /// checked.
        /// </summary>
        readonly HashSet<String> _values = new HashSet<string>();

        protected ComboBoxEx() {
            // Nothing
        }

        public bool HasPostbackData {
            // True whenever the field name was posted; the empty hidden input written during
            // rendering makes this hold even when no item is checked.
            get { return Request.Form[ClientID] != null; }
        }

        public override object Value {
            set {
                base.Value = value;
                // Setting a single value replaces the whole selection, so the set holds at most
                // that value's string form.
                _values.Clear();
                if (value != null) {
                    _values.Add(value.ToString());
                }
            }
            get { return base.Value; }
        }

        public sealed override string CssFilePath {
            set { base.CssFilePath = value; }
            get { return base.CssFilePath; }
        }

        protected virtual ICollection<String> Values {
            get { return _values; }
            set {
                _values.Clear();
                if (value != null) {
                    // Null entries are skipped and duplicates collapse in the set.
                    foreach (var val in value.Where(v => v != null)) {
                        _values.Add(val);
                    }
                }
                // base.Value takes the first element the set enumerates, or null when the set is
                // empty.
                base.Value = _values.Count == 0 ? null : _values.First();
            }
        }

        protected override void OnInit(EventArgs e) {

            base.OnInit(e);

            // Only postbacks reload the set; on a first request it keeps whatever the setters put
            // there.
            if (Page.IsPostBack) {

                _values.Clear();
                string[] val = Request.Form.GetValues(ClientID);

                if (val != null) {
                    foreach (var item in val) {
                        // Skips the empty value from the always-posted hidden field. Example: a
                        // post of "", "A", "B" gives the set {A, B}, and base.Value becomes "A".
                        if (!string.IsNullOrEmpty(item)) {
                            _values.Add(item);
                            if (_values.Count == 1) {
                                base.Value = item;
                            }
                        }
                    }
                }
            }

        }

        protected virtual void RenderInputFieldLinesForItems(HtmlTextWriter writer, string inputType) {
            
            // Ensures the name is always present in the post, so unchecking every item still
            // counts as postback data.
            writer.Write("<input type='hidden' name='{0}' value=''/>", ClientID);

            int n = 0;
            foreach (ListEditItem item in Items) {
                string itemId = string.Format("{0}_{1}", ClientID, n++);
                // Item values are expected to be strings or null; any other type makes this cast
                // throw.
                string value = (string) item.Value;
                string escapedValue = HttpUtility.HtmlAttributeEncode(value ?? String.Empty);
                bool isChecked = _values.Contains(value);
                ListEditItemEx itemEx = item as ListEditItemEx;
                bool isEnabled = Enabled && (itemEx == null || itemEx.Enabled);
                writer.Write("<div");
                if (!isEnabled) {
                    writer.Write(" class='Disabled' disabled='disabled'");
                }
                writer.Write(">");
                writer.Write("<input type='{5}' id='{0}' name='{1}' value=\"{2}\" {3} {4}/>",
                    itemId, ClientID, escapedValue, isChecked ? "checked" : null, isEnabled ? null : " disabled", inputType);
                if (isChecked && !isEnabled) {
                    // Browsers do not post disabled inputs, so a checked but disabled item repeats
                    // its value here to keep it selected after postback.
                    writer.Write("<input type='hidden' name='{0}' value=\"{1}\"/>",
                        ClientID, escapedValue);
                }
                writer.Write("<label for='{0}'>", itemId);
                if (!String.IsNullOrEmpty(item.ImageUrl)) {
                    writer.Write("<img src='{0}' width='16' height='16' border='0' align='absmiddle' hspace='0'/>",
                        ResolveUrl(item.ImageUrl));
                }
                writer.WriteEncodedText(item.Text);
                writer.Write("</label>");
                writer.Write("</div>");
            }
        }

    }
}
