/*
 * Shows the state of a periodic data collection and lets the user turn it on or off and set how
 * often it runs. OnInit gives the frequency spinner and the start button client names built from
 * the control's ID. It also wires a browser script to the on/off option that enables or disables
 * both of them together. UpdateDataCollection copies a DataCollectionStatus into the labels,
 * option and spinner, then decides which inputs can be used. EditDataCollection writes the option
 * and spinner back into a status object. Frequency is shown divided by FrequencyUnit and saved
 * multiplied by it, so both directions depend on the same unit.
 */
using System;
using WellaNor.ManagementModel;

namespace WellaNor.Web.UserControls
{
    public class DataCollectionPanel : System.Web.UI.UserControl
    {
        /// <summary>
        /// Doubled braces come out as literal braces after string.Format, and {0} and {1} are
        /// replaced by the spinner's and the button's client instance names.
        /// </summary>
        private const string DataCollectionEnabled_CheckedChanged = "function(s, e) {{\r\n            var enabled = s.GetChecked();\r\n            {0}.SetEnabled(enabled);\r\n            {1}.SetEnabled(enabled);\r\n        }}";

        protected System.Web.UI.UpdatePanel updatePanel;
        protected WellaNor.Web.Controls.Panels.TopicPanel TopicPanel;
        protected WellaNor.Web.Controls.Literal LastCompleted;
        protected WellaNor.Web.Controls.Literal Status;
        protected OnOffOption DataCollectionEnabled;
        protected WellaNor.Web.Controls.Literal FrequencyLiteral;
        protected DevExpress.Web.ASPxEditors.ASPxSpinEdit Frequency;
        protected WellaNor.Web.Controls.Literal FrequencyText;
        protected DevExpress.Web.ASPxEditors.ASPxButton StartNow;

        public string Title { get; set; }
        public string FrequencyLabel { get; set; }
        public string FrequencyDefault { get; set; }
        public int FrequencyUnit { get; set; }
        public string FilterSpecGroupName { get; set; }


        public DevExpress.Web.ASPxEditors.ASPxButton StartNowButton
        {
            get { return StartNow; }
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // create client id names
            Frequency.ClientInstanceName = string.Concat(ID, "Frequency");
            StartNow.ClientInstanceName = string.Concat(ID, "StartNow");
            // create client-side event for each control
            DataCollectionEnabled.CheckedChanged = string.Format(DataCollectionEnabled_CheckedChanged, Frequency.ClientInstanceName, StartNow.ClientInstanceName);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            TopicPanel.Title = Title;
            FrequencyLiteral.Text = FrequencyLabel;
            FrequencyText.Text = this.FrequencyDefault;
        }

        public void UpdateDataCollection(DataCollectionStatus dataCollectionStatus)
        {
            // last completed
            string lastCompleted = Resources.Labels.InProgress;
            // status
            string status = Resources.Labels.NotApplicable;
            bool inProgress = true;
            // A null status, or one with CollectionStartTime set, keeps the defaults: in progress,
            // not applicable, and the inputs locked.
            if (dataCollectionStatus != null && !dataCollectionStatus.CollectionStartTime.HasValue)
            {
                if (dataCollectionStatus.LastCollectedTime.HasValue)
                {
                    lastCompleted = dataCollectionStatus.LastCollectedTime.Value.ToString("g");
                    // A null LastCollectedStatus counts as failed.
                    status = dataCollectionStatus.LastCollectedStatus.GetValueOrDefault() ? Resources.Labels.Succeeded : Resources.Labels.Failed;
                    inProgress = false;
                }
                else
                {
                    // Not started and never collected means queued, and inProgress stays true, so
                    // the inputs stay locked.
                    lastCompleted = Resources.Labels.InQueue;
                }
            }
            LastCompleted.Text = lastCompleted;
            Status.Text = status;

            if (dataCollectionStatus != null)
            {
                DataCollectionEnabled.Value = !dataCollectionStatus.IsDisabled;
                // For example, a stored 3600 with FrequencyUnit 60 shows 60, and a stored 90 shows
                // 1 because integer division truncates. Null or 0 clears the spinner, and a
                // FrequencyUnit of 0 throws DivideByZeroException.
                Frequency.Value = dataCollectionStatus.Frequency.HasValue && dataCollectionStatus.Frequency != 0 ? (int?)dataCollectionStatus.Frequency / FrequencyUnit : null;
            }

            // enable buttons
            EnableControls(inProgress);
        }

        /// <summary>
        /// This reads DataCollectionEnabled.Value, so it depends on UpdateDataCollection having set
        /// the option first.
        /// </summary>
        private void EnableControls(bool inProgress)
        {
            // Frequency and Start now can be used only when collection is on and nothing is
            // running, while the on/off option itself is locked only while running.
            bool enabled = DataCollectionEnabled.Value && !inProgress;
            DataCollectionEnabled.ClientEnabled = !inProgress;
            Frequency.ClientEnabled = enabled;
            StartNow.ClientEnabled = enabled;
        }

        /// <summary>
        /// Unlike UpdateDataCollection, this needs a non-null status to write into.
        /// </summary>
        public void EditDataCollection(DataCollectionStatus dataCollectionStatus)
        {
            // This reverses the display scaling: a spinner value of 60 with FrequencyUnit 60
            // stores 3600, and an empty spinner stores null.
            int? frequency = Frequency.Value == null ? null : (int?)Convert.ToInt32(Frequency.Value) * FrequencyUnit;
            bool dataCollectionEnabled = DataCollectionEnabled.Value;
            dataCollectionStatus.Frequency = frequency;
            dataCollectionStatus.IsDisabled = !dataCollectionEnabled;
        }
    }
}
