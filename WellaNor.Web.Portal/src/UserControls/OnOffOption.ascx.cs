/*
 * Presents two radio buttons as a single on/off switch. Value reads only OnButton, and setting it
 * checks one button and clears the other. Enabled and ClientEnabled always apply to both buttons.
 * YesNo changes the captions between Yes/No and On/Off.
 */
namespace WellaNor.Web.UserControls
{
    public class OnOffOption : System.Web.UI.UserControl
    {
        protected DevExpress.Web.ASPxEditors.ASPxRadioButton OnButton;
        protected DevExpress.Web.ASPxEditors.ASPxRadioButton OffButton;

        public bool Value
        {
            get { return OnButton.Checked; }
            set
            {
                OnButton.Checked = value;
                OffButton.Checked = !value;
            }
        }

        public bool YesNo
        {
            set
            {
                OnButton.Text = value ? Resources.Labels.Yes : Resources.Labels.On;
                OffButton.Text = value ? Resources.Labels.No : Resources.Labels.Off;
            }
        }

        public bool Enabled
        {
            get { return OnButton.Enabled; }
            set
            {
                OnButton.Enabled = value;
                OffButton.Enabled = value;
            }
        }

        public bool ClientEnabled
        {
            get { return OnButton.ClientEnabled; }
            set
            {
                OnButton.ClientEnabled = value;
                OffButton.ClientEnabled = value;
            }
        }

        public string CheckedChanged
        {
            set
            {
                // The client handler is attached to OnButton only, and OffButton gets none.
                OnButton.ClientSideEvents.CheckedChanged = value;
            }
        }
    }
}
