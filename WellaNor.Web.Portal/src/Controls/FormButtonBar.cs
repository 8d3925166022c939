/*
 * A button bar with an OK submit button and a Cancel button that links to a URL, both created in
 * CreateChildControls. Nearly every property forwards to one of the two buttons after
 * EnsureChildControls, so they work before the control tree is built. ReadOnly, ErrorMode and
 * HasDefault move the default-button flag between OK and Cancel. The bar renders nothing when both
 * buttons are hidden.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using WellaNor.Web;

namespace WellaNor.Web.Controls {
    public class FormButtonBar : CoolButtonBar {
        private CoolButton _okButton;
        private CoolButton _cancelButton;

        public FormButtonBar()
            : base() {
            CssClass = "FormButtonBar";
            ShowWaitLabel = true;
        }

        public bool AlwaysEnabled { get; set; }

        public string OnClientSubmit {
            get {
                EnsureChildControls();
                return _okButton.OnClientClick;
            }

            set {
                EnsureChildControls();
                _okButton.OnClientClick = value;
            }
        }

        /// <summary>
        /// Setting true makes OK the default when it is visible, and Cancel otherwise; reading
        /// reports whether either button is default.
        /// </summary>
        public bool HasDefault {
            get {
                EnsureChildControls();
                return _okButton.IsDefault || _cancelButton.IsDefault;
            }

            set {
                EnsureChildControls();
                if (value) {
                    _okButton.IsDefault = _okButton.Visible;
                    _cancelButton.IsDefault = !_okButton.Visible;
                }
                else
                    _okButton.IsDefault = _cancelButton.IsDefault = false;
            }
        }

        public bool SubmitEnabled {
            get {
                EnsureChildControls();
                return _okButton.Enabled;
            }

            set {
                EnsureChildControls();
                _okButton.Enabled = value;
            }
        }

        public bool HasCancel {
            get {
                EnsureChildControls();
                return _cancelButton.Visible;
            }

            set {
                EnsureChildControls();
                _cancelButton.Visible = value;
            }
        }

        /// <summary>
        /// Read-only mode hides OK, relabels Cancel as OK and makes it the default button.
        /// </summary>
        public bool ReadOnly {
            get {
                EnsureChildControls();
                return !_okButton.Visible;
            }

            set {
                EnsureChildControls();
                _okButton.Visible = !value;
                _cancelButton.Text = value ? Resources.Titles.OK : Resources.Titles.Cancel;
                _cancelButton.IsDefault = !_okButton.Visible;
            }
        }

        /// <summary>
        /// Write-only: true disables OK and makes Cancel the default; false re-enables OK and
        /// clears Cancel's default flag without setting OK's.
        /// </summary>
        public bool ErrorMode {
            set {
                EnsureChildControls();
                _okButton.Enabled = !value;
                _cancelButton.IsDefault = !_okButton.Enabled;
            }
        }

        public string ValidationGroup {
            get {
                EnsureChildControls();
                return _okButton.ValidationGroup;
            }

            set {
                EnsureChildControls();
                _okButton.ValidationGroup = value;
            }
        }

        public string SubmitText {
            get {
                EnsureChildControls();
                return _okButton.Text;
            }

            set {
                EnsureChildControls();
                _okButton.Text = value;
            }
        }

        public string CancelUrl {
            get {
                EnsureChildControls();
                return _cancelButton.Href;
            }

            set {
                EnsureChildControls();
                _cancelButton.Href = value;
            }
        }

        /// <summary>
        /// Applies the given URL only when the request carries no return URL, so a return URL from
        /// DataHelper takes precedence.
        /// </summary>
        public string DefaultCancelUrl {
            set {
                if (String.IsNullOrEmpty(DataHelper.GetReturnUrl(Context)))
                    CancelUrl = value;
            }
        }

        /// <summary>
        /// Handlers attach directly to the OK button's Click event.
        /// </summary>
        public event EventHandler Submit {
            add {
                EnsureChildControls();
                _okButton.Click += value;
            }

            remove {
                EnsureChildControls();
                _okButton.Click -= value;
            }
        }

        public bool CausesValidation {
            set {
                EnsureChildControls();
                _okButton.CausesValidation = value;
            }
        }

        protected override void OnInit(EventArgs e) {
            base.OnInit(e);

            // AlwaysEnabled is read only here, so setting it after Init does not change the
            // buttons' CSS class.
            if (AlwaysEnabled) {
                EnsureChildControls();
                _okButton.CssClass = _cancelButton.CssClass = "AlwaysEnabled";
            }
        }

        protected override void CreateChildControls() {
            base.CreateChildControls();

            _okButton = new CoolButton {
                Text = Resources.Titles.OK,
                Width = new Unit(75.0, UnitType.Pixel),
                IsDefault = true,
                CausesValidation = true
            };
            // Indexes 0 and 1 put OK before Cancel, ahead of any children the base class added.
            Controls.AddAt(0, _okButton);

            // Without a return URL, Cancel links to ~/Default.aspx.
            var returnUrl = DataHelper.GetReturnUrl(Context);
            _cancelButton = new CoolButton {
                Text = Resources.Titles.Cancel,
                Width = new Unit(75.0, UnitType.Pixel),
                CausesValidation = false,
                Href = String.IsNullOrEmpty(returnUrl) ? "~/Default.aspx" : returnUrl
            };
            Controls.AddAt(1, _cancelButton);
        }

        protected override void OnPreRender(EventArgs e) {
            if (ValidationGroup != null)
                _okButton.ValidationGroup = ValidationGroup;
        }

        protected override void Render(System.Web.UI.HtmlTextWriter writer) {
            // With both buttons hidden, not even the bar's outer markup is written.
            if (_okButton.Visible || _cancelButton.Visible)
                base.Render(writer);
        }
    }
}
