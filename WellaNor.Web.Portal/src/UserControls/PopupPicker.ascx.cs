using System;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace WellaNor.Web.UserControls
{
    /// <summary>
    /// Text box with a button that opens a popup picker page; the picker returns an id and a name,
    /// kept in hidden fields beside the shown text.
    /// </summary>
    public class PopupPicker : System.Web.UI.UserControl
    {
        private const string ViewStateUrl = "PopupUrl";
        private string popupUrl;

        protected DevExpress.Web.ASPxEditors.ASPxTextBox pupTextBox;
        protected HiddenField pupHiddenValue;
        protected HiddenField pupHiddenValueId;
        protected Controls.CoolButtonBar pupButtonBar;
        protected Controls.CoolButton pupButton;
        protected PopupWindow pupPopupControl;

        private bool enabled = true;
        public event EventHandler TextChanged;

        public bool AutoPostBack
        {
            set { pupTextBox.AutoPostBack = value; }
        }

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                pupTextBox.Enabled = enabled;
                pupButton.Visible = enabled;
            }
        }

        public bool ReadOnly
        {
            get { return pupTextBox.ReadOnly; }
            set { pupTextBox.ReadOnly = value; }
        }

        public string TextBoxWidth
        {
            set { pupTextBox.Width = new Unit(value); }
        }

        public string Value
        {
            get { return pupTextBox.Text; }
        }

        public bool Required
        {
            get { return pupTextBox.ValidationSettings.RequiredField.IsRequired; }
            set { pupTextBox.ValidationSettings.RequiredField.IsRequired = value; }
        }

        /// <summary>
        /// Helper property to return the Id of the popup picker's
        /// value. Since there is no re-inforcement of value type,
        /// we are able to adapt a popup picker to any type of
        /// object (i.e. System.Drawing.Imaging.Pen). The value id
        /// returned is only so when the value contained in the text
        /// box is equal to that which is stored in the 'hidden' 
        /// field. If the text box has been modified, the value of Id
        /// will be forced empty to avoid inconsistency if the user 
        /// where to modify the text box manually. This is because 
        /// the interface assumes a 1 to 1 relationship between the 
        /// text box and the value id; name and id.
        /// </summary>
        public string ValueId
        {
            get
            {
                // Both sides are trimmed, so spacing edits alone keep the id; other edits to the
                // text drop it.
                if (pupHiddenValue.Value.Trim().Equals(Value.Trim()))
                {
                    return pupHiddenValueId.Value;
                }

                return string.Empty;
            }
        }

        public string HeaderText
        {
            get { return pupPopupControl.HeaderText; }
            set { pupPopupControl.HeaderText = value; }
        }

        public string GridPageUrl
        {
            get { return popupUrl; }
            set
            {
                popupUrl = value;
                // Kept in view state too because the field resets each request; OnLoad restores it
                // from there.
                ViewState[ViewStateUrl] = value;
            }
        }

        public bool HideFormButtons { get; set; }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // Wire up text change event using magical pass-through :-)
            pupTextBox.TextChanged += pupTextBox_TextChanged;

            // Client names derive from ClientID so several pickers on one page get distinct script
            // objects and functions.
            pupTextBox.ClientInstanceName = string.Format("{0}_TextBox", ClientID);
            pupPopupControl.ClientInstanceName = string.Format("{0}_Popup", ClientID);
            // Read in OnInit, so HideFormButtons has to be set in markup or before Init to take
            // effect.
            pupPopupControl.HideFormButtons = HideFormButtons;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (ViewState[ViewStateUrl] != null)
            {
                GridPageUrl = ViewState[ViewStateUrl].ToString();
            }

            // Forcing a postback only when a handler is attached lets TextChanged fire without the
            // host setting AutoPostBack.
            if (TextChanged != null)
            {
                // This overrides a false AutoPostBack set by the host.
                pupTextBox.AutoPostBack = true;
            }

            // Computed after the URL is restored so postbacks keep the same picker page.
            pupPopupControl.ContentUrl = GetPickerUrl();
        }

        protected void pupTextBox_TextChanged(object sender, EventArgs e)
        {
            if (TextChanged != null)
            {
                TextChanged(this, e);
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            // Wire up the client-side events based on settings
            if (!string.IsNullOrEmpty(GridPageUrl))
            {
                // Returning false stops the button from posting back, so the popup opens on the
                // client only.
                string showPopupScript = string.Format("{0}_ShowPopup();return false;", pupPopupControl.ClientInstanceName);

                //This allows the button to raise an OnClick event, that could be wired up by the host control
                pupButton.OnClientClick = showPopupScript;

                // Configure the textbox as does the button if settings
                // specify the textbox is readonly and not required
                if (Required && ReadOnly && Enabled)
                {
                    //This will cause the popup window to open when you click anywhere on the text box
                    pupTextBox.Attributes.Add("onclick", showPopupScript);
                }

                // Init adds the clear link, which only optional, enabled pickers should offer.
                if (!Required && Enabled)
                {
                    pupTextBox.ClientSideEvents.Init = string.Format("function(s, e) {{ {0}_Init(s, e) }}", pupTextBox.ClientInstanceName);
                }

                if (ReadOnly)
                {
                    // In a read-only box, key code 32 (space) opens the popup and the key event is
                    // stopped.
                    pupTextBox.ClientSideEvents.KeyUp = string.Format("function(s, e) {{ if (e.htmlEvent.keyCode == 32) {{ {0}; ASPxClientUtils.PreventEventAndBubble(e.htmlEvent); }} }}", showPopupScript);
                }
            }

            OutputScriptBlock();
        }

        protected string GetPickerUrl()
        {
            if (GridPageUrl == null) return null;
            // Appends with & when a query string exists, else ?; "Pick.aspx?a=1" becomes
            // "Pick.aspx?a=1&PopupId=X_Popup".
            var newPopUrlConnector = GridPageUrl.Contains('?') ? "&" : "?";
            return GridPageUrl + newPopUrlConnector + "PopupId=" + pupPopupControl.ClientInstanceName;
        }

        public void SetValue(string value)
        {
            // The text doubles as id, so ValueId returns the same string until the text changes.
            SetValue(value, value);
        }

        public void SetValue(string value, string valueId)
        {
            pupTextBox.Text = value;
            SetHiddenValues(value, valueId);
        }

        public void Clear()
        {
            SetValue(string.Empty, string.Empty);
        }

        private void SetHiddenValues(string value, string valueId)
        {
            // Nulls become empty strings so the trims in ValueId do not fail.
            pupHiddenValue.Value = value ?? string.Empty;
            pupHiddenValueId.Value = valueId ?? string.Empty;
        }
        
        /// <summary>
        /// Method to create a script block containing dynamic script for
        /// initializing objects that will define the available popup picker
        /// actions. These actions occur when a value is returned from the
        /// popup window.
        /// </summary>
        private void OutputScriptBlock()
        {
            // Keyed by ClientID so each picker registers its own block and a second registration
            // with the same key is ignored.
            string scriptKey = string.Format("{0}_ScriptBlock", ClientID);

            // Posts back with the text box's client name; used in the OK and clear handlers only
            // when TextChanged has a handler.
            string textBoxPostback = string.Format("__doPostBack('{0}', '');", pupTextBox.ClientInstanceName);

            // Braces are doubled because of string.Format. OK writes both hidden fields, so
            // ValueId then matches the text; clearing empties only the visible text, leaving
            // ValueId empty by mismatch.
            string script = string.Format(@"      {0} = new Object(); 
                    {0}.GetValue = function () {{ 
                        return {1}.GetText(); 
                    }}

                    function {2}_OK(id, name) {{ 
                        document.getElementById('{3}').value =  name; 
                        document.getElementById('{4}').value = id; 
                        {1}.SetText(name); 
                        {1}.Validate(); 
                        $('#{1}_ClearSelection').show(); 
                        {2}.Hide(); 
                        {5}
                    }}

                    function {2}_Cancel() {{ 
                        {2}.Hide(); 
                    }}

                    function {1}_Init(s) {{ 
                        $(s.inputElement).parents('tr:first').append('<td><a class=""ClearSelection"" id=""{1}_ClearSelection"" href=""javascript:""></a></td>');

                        $('#{1}_ClearSelection').click(function () {{ 
                            $(s.inputElement).val(''); 
                            $(this).hide(); 
                            {5}
                        }});  

                        $(s.inputElement).click(function () {{ 
                            {2}_ShowPopup();
                        }});    

                        if (s.GetText() == '') {{ 
                            $('#{1}_ClearSelection').hide(); 
                        }} 
                    }}",
                                      ClientID,
                                      pupTextBox.ClientInstanceName,
                                      pupPopupControl.ClientInstanceName,
                                      pupHiddenValue.ClientID,
                                      pupHiddenValueId.ClientID,
                                      TextChanged == null ? string.Empty : textBoxPostback);

            ScriptManager.RegisterClientScriptBlock(this, GetType(), scriptKey, script, true);
        }
    }
}
