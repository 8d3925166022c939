/*
 * Replaces a single text box with a password field and a confirmation field. Each is paired with a
 * plain text box that shows placeholder text while the value is empty. All four live in a panel,
 * and only that panel is rendered. Client scripts wired in OnLoad swap each password box with its
 * placeholder on focus and blur. They also check the required rule and that both entries match.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.ASPxPanel;
using Resources;

namespace WellaNor.Web.Controls {

    public class EncryptedTextBox : ASPxTextBox {

        /// <summary>
        /// Runs on a placeholder's focus: it hides the placeholder and shows and focuses the
        /// password box named by {0}. Doubled braces stay literal braces after String.Format.
        /// </summary>
        const String TextBoxGotFocus =
            @"function(s, e) {{
            s.SetVisible(false);
            {0}.SetVisible(true);
            {0}.Focus();
        }}";

        /// <summary>
        /// When a password box loses focus while empty, the placeholder returns and is validated,
        /// so a required error shows on the visible box.
        /// </summary>
        const String TextBoxLostFocus =
            @"function(s, e) {{
	        if (!s.GetValue()) {{
                s.SetVisible(false);
                {0}.SetVisible(true);
                {0}.Validate();
	        }}
        }}";

        /// <summary>
        /// {0} is the confirm box, {1} the mismatch text, {2} a JavaScript true/false for required,
        /// and {3} the required text. The required check comes before the match check.
        /// </summary>
        const string PasswordValidation =
            @"function(s, e) {{
            if ({2} && !e.value) {{
                e.isValid = false;
                e.errorText = ""{3}"";
            }}
            else if (e.value != {0}.GetValue()) {{
                e.isValid = false;
                e.errorText = ""{1}"";
            }}
        }}";

        /// <summary>
        /// Validating the confirm box re-validates whichever of the password box or its placeholder
        /// is visible, so a mismatch is reported there.
        /// </summary>
        const string ConfirmValidation =
            @"function(s, e) {{
            if ({0}.GetVisible()) {{
                {0}.Validate();
            }} else {{
                {1}.Validate();
            }}
        }}";

        ASPxPanel _panel;
        PasswordTextBox _password;
        PasswordTextBox _confirm;
        ASPxTextBox _passwordNull;
        ASPxTextBox _confirmNull;

        public override string Text {
            set {
                EnsureChildControls();
                // Both boxes receive the same text, so a value set on the server passes the match
                // check.
                _password.Text = value;
                _confirm.Text = value;
                SetDefaultVisibility();
            }
            get {
                EnsureChildControls();
                return _password.Text;
            }
        }

        /// <summary>
        /// Only the password pair gets the tooltip; the confirm pair gets none.
        /// </summary>
        public override string ToolTip {
            set {
                EnsureChildControls();
                _password.ToolTip = value;
                _passwordNull.ToolTip = value;
            }
        }

        public bool ClientVisible {
            set {
                EnsureChildControls();
                _panel.ClientVisible = value;
            }
        }

        public String UniqueId {
            // Reads the child directly, so it needs child controls to have been created first.
            get { return _password.UniqueID; }
        }

        protected override void OnLoad(EventArgs e) {

            base.OnLoad(e);

            // The scripts below need the children's client instance names, which exist only after
            // the children are created.
            EnsureChildControls();

            //GotFocus
            _passwordNull.ClientSideEvents.GotFocus = String.Format(TextBoxGotFocus, _password.ClientInstanceName);
            _confirmNull.ClientSideEvents.GotFocus = String.Format(TextBoxGotFocus, _confirm.ClientInstanceName);

            //LostFocus
            _password.ClientSideEvents.LostFocus = String.Format(TextBoxLostFocus, _passwordNull.ClientInstanceName);
            _confirm.ClientSideEvents.LostFocus = String.Format(TextBoxLostFocus, _confirmNull.ClientInstanceName);

            //Validation
            _password.ClientSideEvents.Validation = String.Format(PasswordValidation,
                _confirm.ClientInstanceName,
                ScriptUtility.Escape(Messages.ValuesDoNotMatch),
                ValidationSettings.RequiredField.IsRequired ? "true" : "false",
                ScriptUtility.Escape(ValidationSettings.RequiredField.ErrorText));
            _confirm.ClientSideEvents.Validation = String.Format(ConfirmValidation,
                _password.ClientInstanceName,
                _passwordNull.ClientInstanceName);
            _password.ValidationSettings.SetFocusOnError = ValidationSettings.SetFocusOnError;
            // The placeholder shares the password script, so an empty required value is flagged
            // while the placeholder is showing.
            _passwordNull.ClientSideEvents.Validation = _password.ClientSideEvents.Validation;
            _passwordNull.ValidationSettings.SetFocusOnError = _password.ValidationSettings.SetFocusOnError;

            //Validation Settings
            SetValidation(_password);
            SetValidation(_passwordNull);
            SetValidation(_confirm);
            SetValidation(_confirmNull);

            //Visibility
            SetDefaultVisibility();
        }

        protected override void CreateChildControls() {

            base.CreateChildControls();

            // Every child client name and script derives from this name, so it must not be empty.
            // Example: "Etb" plus 32 hex digits, and a child gets that name plus "_PB".
            if (String.IsNullOrEmpty(ClientInstanceName)) {
                ClientInstanceName = String.Format("Etb{0}", Guid.NewGuid().ToString("N"));
            }

            _panel = new ASPxPanel {
                ID = "P",
                ClientInstanceName = ClientInstanceName
            };
            _password = NewPassword("PB");
            _confirm = NewPassword("CB");
            _passwordNull = NewNullText("PNT", HelpText.NullText_EncryptedValue);
            _confirmNull = NewNullText("CNT", HelpText.NullText_ConfirmValue);
            // Both password boxes start hidden; SetDefaultVisibility reveals them when they hold
            // text.
            _password.ClientVisible = false;
            _confirm.ClientVisible = false;
            Literal d = new Literal { ID = "D", Text = "<div style=\"height: 5px\"></div>" };

            Controls.Add(_panel);
            _panel.Controls.Add(_password);
            _panel.Controls.Add(_passwordNull);
            _panel.Controls.Add(d);
            _panel.Controls.Add(_confirm);
            _panel.Controls.Add(_confirmNull);
        }

        PasswordTextBox NewPassword(string id) {
            PasswordTextBox textBox = new PasswordTextBox();
            ApplyValues(textBox, id);
            ApplyDefaults(textBox);
            return textBox;
        }

        ASPxTextBox NewNullText(string id, string nullText) {
            ASPxTextBox textBox = new ASPxTextBox {
                NullText = nullText
            };
            ApplyValues(textBox, id);
            ApplyDefaults(textBox);
            return textBox;
        }

        void ApplyValues(ASPxTextBox textBox, string id) {
            textBox.ID = id;
            textBox.ClientInstanceName = String.Format("{0}_{1}", ClientInstanceName, id);
        }

        void ApplyDefaults(ASPxTextBox textBox) {
            // When the control is not yet attached to a page, it falls back to the current handler
            // cast to Page for skin lookup.
            Page currentPage = Page ?? (Page) HttpContext.Current.Handler;
            textBox.ApplyStyleSheetSkin(currentPage);
            textBox.Width = Width;
        }

        void SetValidation(ASPxTextBox textBox) {
            // Inside a grid edit template, each box joins the grid's validation group so it
            // validates with the edit form.
            GridViewEditItemTemplateContainer container = NamingContainer as GridViewEditItemTemplateContainer;
            if (container != null) {
                textBox.ValidationSettings.ValidationGroup = container.ValidationGroup;
            }
        }

        void SetDefaultVisibility() {
            SetDefaultVisibility(_password, _passwordNull);
            SetDefaultVisibility(_confirm, _confirmNull);
        }

        /// <summary>
        /// Example: with text "x", the password box shows and the placeholder hides; with empty
        /// text, the reverse.
        /// </summary>
        void SetDefaultVisibility(PasswordTextBox textBox, ASPxTextBox nullText) {
            bool hasText = !String.IsNullOrEmpty(textBox.Text);
            textBox.ClientVisible = hasText;
            nullText.ClientVisible = !hasText;
        }

        protected override void Render(HtmlTextWriter writer) {
            // Renders only the panel, so the inherited text box's own input is never written.
            _panel.RenderControl(writer);
        }

    }
}
