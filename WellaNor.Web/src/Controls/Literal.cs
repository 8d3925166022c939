/*
 * A text control that stores its content as HTML. Text encodes on set and decodes on get, while
 * Html reads and writes the content as it is. Render wraps the content in an optional block div
 * and then an anchor or span, adds icon, tooltip, colour and style span, and fills {0}-style
 * placeholders from Args. View state keeps the enabled flag and, with RememberText, the text,
 * packed into one string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web.UI;
using System.Web;
using System.Drawing;
using WellaNor.Web.Properties;

namespace WellaNor.Web.Controls {
    /// <summary>
    /// Nested items in markup fill the Args list as properties.
    /// </summary>
    [ParseChildren(true, "Args")]
    public class Literal : Control, ITemplate {
        public const string RequiredIcon = "~/Images/icon_required.png";

        private string _outerHtml;
        private bool? _isBlock;
        private List<LiteralArg> _args;

        public Literal() {
            Enabled = true;
        }

        /// <summary>
        /// This constructor leaves Enabled false, unlike the parameterless one, so the control
        /// renders as a disabled span until Enabled is changed.
        /// </summary>
        public Literal(string text) {
            this._outerHtml = HttpUtility.HtmlEncode(text ?? string.Empty);
        }

        public List<LiteralArg> Args {
            get {
                if (_args == null) _args = new List<LiteralArg>();

                return _args;
            }
            set { _args = value; }
        }

        public string Text {
            get { return (_outerHtml == null) ? null : HttpUtility.HtmlDecode(_outerHtml); }
            set { _outerHtml = (value == null) ? null : HttpUtility.HtmlEncode(value); }
        }

        public string Html {
            get { return _outerHtml; }
            set { _outerHtml = value; }
        }

        public string Icon { get; set; }
        public string Href { get; set; }
        public string Target { get; set; }
        public bool IsLabel { get; set; }
        public bool Enabled { get; set; }
        /// <summary>
        /// This is also false when any ancestor WebControl is disabled; ancestors that are not
        /// WebControls are skipped.
        /// </summary>
        protected internal bool IsEnabled {
            get {
                if (!Enabled) return false;
                for (Control ctl = Parent; ctl != null; ctl = ctl.Parent) {
                    System.Web.UI.WebControls.WebControl wctl = ctl as System.Web.UI.WebControls.WebControl;
                    if (wctl != null && !wctl.Enabled)
                        return false;
                }
                return true;
            }
        }

        public bool IsRequired {
            get { return Icon == RequiredIcon; }
            // Setting true installs the required icon and the Required tooltip. Setting false
            // removes that icon, and removes the tooltip only if it still holds the Required text,
            // so a custom tooltip survives.
            set {
                if (value != IsRequired) {
                    if (value) {
                        Icon = RequiredIcon;
                        ToolTip = Resources.Required;
                    } else {
                        if (Icon == RequiredIcon) Icon = null;
                        if (ToolTip == Resources.Required) ToolTip = null;
                    }
                }
            }
        }

        public string ToolTip { get; set; }
        public string OnClientClick { get; set; }
        public Color ForeColor { get; set; }
        public string CssClass { get; set; }
        public string BlockCssClass { get; set; }

        public bool IsBlock {
            // ?? binds looser than ||, so an explicitly set value wins. Otherwise the control is a
            // block when Icon or BlockCssClass is set.
            get { return _isBlock ?? !string.IsNullOrEmpty(Icon) || !string.IsNullOrEmpty(BlockCssClass); }
            set { this._isBlock = value; }
        }

        protected override void Render(HtmlTextWriter writer) {
            // A null value writes nothing at all, but an empty string still renders the wrappers.
            if (_outerHtml == null) return;

            //compute values
            bool isEnabled = IsEnabled;
            string iconCssClass = IsRequired ? "IconRequired" : "IconText";

            //div wrapper for block rendering
            if (IsBlock) writer.Write("<div class='{0} {1}'>", !string.IsNullOrEmpty(Icon) ? iconCssClass : null, BlockCssClass);

            //render the anchor or span
            bool isAnchor = isEnabled && (!string.IsNullOrEmpty(Href) || !string.IsNullOrEmpty(OnClientClick));
            if (isAnchor) {
                // Without Href, the anchor points to "#" and relies on the click script.
                writer.Write("<a id=\"{0}\" href=\"{1}\" onclick=\"{2}\"", ClientID, string.IsNullOrEmpty(Href) ? "#" : ResolveUrl(Href), HttpUtility.HtmlAttributeEncode(OnClientClick ?? string.Empty));
                if (!string.IsNullOrEmpty(Target)) writer.Write(" target=\"{0}\"", Target);
            } else {
                writer.Write("<span ");
            }

            //render tooltip
            if (!string.IsNullOrEmpty(ToolTip)) writer.Write(" title=\"{0}\"", HttpUtility.HtmlAttributeEncode(ToolTip));

            //render forecolor
            if (!ForeColor.IsEmpty) writer.Write(" style='color:{0};'", ColorTranslator.ToHtml(this.ForeColor));

            //render class
            if (!IsBlock && !string.IsNullOrEmpty(Icon)) writer.Write(" class='{0}'", iconCssClass);

            writer.Write(">");

            //render icon
            if (!string.IsNullOrEmpty(Icon)) {
                //the required icon is not rendered when disabled
                if (!IsRequired || isEnabled) {
                    int width = IsRequired ? 8 : 16;
                    writer.Write("<img src='{0}' width='{1}' height='16' />", ResolveUrl(Icon), width);
                }
            }
            //render text in a span if necessary for style
            bool renderStyleSpan = !isEnabled || !string.IsNullOrEmpty(CssClass) || (!IsBlock && !string.IsNullOrEmpty(Icon));
            if (renderStyleSpan) {
                // Example: a disabled control with no CssClass gets class=' Disabled'. With
                // IsBlock set false, an icon and no CssClass, it gets class=''.
                var cssClass = (CssClass ?? string.Empty) + (isEnabled ? string.Empty : " Disabled");
                writer.Write("<span class='{0}'>", cssClass);
            }

            //render text or label
            var text = PrepareText(_outerHtml);

            if (IsLabel) {
                writer.Write(Resources.EncodedLabel, text);
            } else {
                writer.Write(text);
            }

            if (renderStyleSpan) writer.Write("</span>");

            writer.Write(isAnchor ? "</a>" : "</span>");

            if (IsBlock) writer.Write("</div>");
        }

        public void InstantiateIn(Control container) {
            // MemberwiseClone is a shallow copy, so every instantiated copy shares the same Args
            // list and LiteralArg objects.
            container.Controls.Add((Literal)this.MemberwiseClone());
        }

        /// <summary>
        /// The format string is the stored Html, not the decoded Text; any unescaped brace in the
        /// text makes string.Format throw when args exist.
        /// </summary>
        protected virtual string PrepareText(string text) {
            // Only the field is checked, so once Args has been read, even an empty list sends the
            // text through string.Format, where "{{" becomes "{".
            if (string.IsNullOrEmpty(text) || _args == null) {
                return text;
            }

            // Each LiteralArg supplies its ToString output. For example, Html "Saved {0}" with a
            // Bold arg whose Value is 5 gives "Saved <b>5</b>".
            return string.Format(text, _args.ToArray());
        }


        #region viewstate

        //If children do not add or remove other children, and we don't need to store any property values other than the text itself, a simple conversion avoids ViewState
        [TypeConverter(typeof(LiteralStateConverter))]
        class LiteralState {
            public bool Enabled { get; set; }
            public string Text { get; set; }
        }

        /// <summary>
        /// Packs the state as one character, "1" or "0" for Enabled, followed by the text. Enabled
        /// with text "Hi" becomes "1Hi", and "0" alone decodes to disabled with null text.
        /// </summary>
        class LiteralStateConverter : TypeConverter {
            public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
                if (sourceType == typeof(string))
                    return true;
                return base.CanConvertFrom(context, sourceType);
            }

            public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value) {
                if (value.GetType() == typeof(string)) {
                    string str = (string)value;
                    // A one-character string yields null Text, so a saved empty text comes back
                    // the same as no saved text.
                    return new LiteralState { Enabled = str.Length > 0 && str[0] == '1', Text = str.Length > 1 ? str.Substring(1) : null };
                }
                return base.ConvertFrom(context, culture, value);
            }

            public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType) {
                if (destinationType == typeof(string)) {
                    LiteralState state = (LiteralState)value;
                    return string.Format("{0}{1}", state.Enabled ? "1" : "0", state.Text);
                }

                return base.ConvertTo(context, culture, value, destinationType);
            }
        }

        public bool RememberText { get; set; }

        /// <summary>
        /// Enabled is always restored. The text is restored only when one was saved, so a control
        /// without RememberText keeps the text set in markup or code.
        /// </summary>
        protected override void LoadViewState(object savedState) {
            if (savedState != null) {
                LiteralState state = (LiteralState)savedState;
                Enabled = state.Enabled;
                if (state.Text != null) this.Text = state.Text;
            }
        }

        protected override object SaveViewState() {
            // The decoded Text is saved and later set back through Text, which encodes it again.
            // So Html "<b>x</b>" comes back as "&lt;b&gt;x&lt;/b&gt;".
            return new LiteralState { Enabled = Enabled, Text = RememberText ? Text : null };
        }

        #endregion
    }

    /// <summary>
    /// Holds one value for Literal's format placeholders. ToString formats it, encodes it unless
    /// HtmlEncodeValue is false, then wraps it in bold and a link.
    /// </summary>
    public class LiteralArg {
        private bool _bold;
        private string _url;
        private object _value;
        private string _format;
        private bool _htmlEncodeValue = true;

        public bool Bold {
            get { return _bold; }
            set { _bold = value; }
        }

        public bool HtmlEncodeValue {
            get { return _htmlEncodeValue; }
            set { _htmlEncodeValue = value; }
        }

        public string Url {
            get { return _url; }
            set { _url = value; }
        }

        public string Format {
            get { return _format; }
            set { this._format = value; }
        }

        /// <summary>
        /// This shares the field behind Value: setting it stores a string, and reading it returns
        /// ToString of whatever Value holds.
        /// </summary>
        public string StringValue {
            get { return _value == null ? null : _value.ToString(); }
            set { _value = value; }
        }

        public object Value {
            get { return _value; }
            set { _value = value; }
        }

        public override string ToString() {
            if (Value == null) return string.Empty;

            // Example: Value 3.5 with Format "0.00" gives "3.50"; the null provider means the
            // current culture is used.
            string text = (Value is IFormattable) ? ((IFormattable)Value).ToString(Format, null) : Value.ToString();
            if (this.HtmlEncodeValue) text = HttpUtility.HtmlEncode(text);
            if (this.Bold) text = string.Format("<b>{0}</b>", text);
            // The link wraps the bold tag, so Bold with a Url gives <a href="..."><b>text</b></a>.
            if (!string.IsNullOrEmpty(this.Url)) text = string.Format("<a href=\"{0}\">{1}</a>", UrlUtility.ResolveUrl(this.Url), text);
            return text;
        }
    }
}
