/*
 * Composite control that edits an optional date and time with a DevExpress date picker, a time
 * picker, a checkbox meaning "no value" and a hidden field that carries the minimum date to client
 * script. The Date property joins the two pickers into one value and splits a value back into
 * them. LoadPostData rebuilds the value from the posted fields. OnPreRender wires client-side
 * validation against the minimum, and Render lays the children out in a one-row table.
 */
using System;
using System.Collections.Specialized;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxHiddenField;

namespace WellaNor.Web.Controls
{
    /// <summary>
    /// A date/time control (one datepicker, one timepicker)
    /// </summary>
    public class DateTimeEdit : CompositeControl, IPostBackDataHandler
    {
        /// <summary>
        /// Prefix for the children's client names; when null, CreateChildControls generates a
        /// random prefix each time the children are built.
        /// </summary>
        public string ClientInstanceName { get; set; }
        /// <summary>
        /// Sent to the client as cpDisableValidation in OnPreRender; when true, the minimum-date
        /// check in the time editor's validation script is skipped.
        /// </summary>
        public bool DisableValidation { get; set; }

        private ASPxDateEdit dateEdit;
        private ASPxTimeEdit timeEdit;
        private ASPxCheckBox neverEdit;
        private ASPxHiddenField hiddenField;

        /// <summary>
        /// Null whenever the checkbox is checked; otherwise the date picker's day plus the time
        /// picker's time of day, so a day at midnight with 14:30 in the time picker yields that day
        /// at 14:30.
        /// </summary>
        public DateTime? Date
        {
            get
            {
                EnsureChildControls();
                if (neverEdit.Checked) return null;

                DateTime d = dateEdit.Date;
                DateTime t = timeEdit.DateTime;

                return d + t.TimeOfDay;
            }
            set
            {
                EnsureChildControls();
                // A null value still fills both pickers from DateTime.Now; only the checkbox
                // records that there is no value.
                var date = (DateTime?) value ?? DateTime.Now;
                dateEdit.Date = date.Date;
                timeEdit.DateTime = Helper.EvenMinutes(date);

                // The never box is checked for null and unchecked for a real value.
                neverEdit.Checked = !value.HasValue;
            }
        }

        /// <summary>
        /// Reading returns the date picker's tooltip only; setting copies the text to all three
        /// visible children.
        /// </summary>
        public override string ToolTip
        {
            get
            {
                EnsureChildControls();
                return dateEdit.ToolTip;
            }
            set
            {
                EnsureChildControls();
                dateEdit.ToolTip = value;
                timeEdit.ToolTip = value;
                neverEdit.ToolTip = value;
            }
        }

        /// <summary>
        /// Converts the supplied UTC time to local before setting the date/time picker. (using ToLocalTime()).
        /// </summary>
        public DateTime? DateUtc
        {
            // Converts between UTC and the server's local time zone and passes null through
            // unchanged.
            get { return Date != null ? (DateTime?) Date.Value.ToUniversalTime() : null; }
            set { Date = value != null ? (DateTime?) value.Value.ToLocalTime() : null; }
        }

        /// <summary>
        /// Write-only. The date picker can only limit whole days, so the hidden field also keeps
        /// the time for the client-side comparison.
        /// </summary>
        public DateTime MinDate
        {
            set
            {
                EnsureChildControls();
                dateEdit.MinDate = value.Date;
                hiddenField["minDate"] = Helper.EvenMinutes(value);
            }
        }

        /// <summary>
        /// Treats DateTime.MinValue in the date picker as "no minimum set".
        /// </summary>
        private bool HasMinDate
        {
            get { return dateEdit.MinDate != DateTime.MinValue; }
        }

        /// <summary>
        /// IsRequired, ShowNone and ShowNow are read when the children are built, so set them
        /// before any member that calls EnsureChildControls, such as Date or ToolTip.
        /// </summary>
        public bool IsRequired { get; set; }
        public bool ShowNone { get; set; }
        public bool ShowNow { get; set; }

        protected override void CreateChildControls()
        {
            base.CreateChildControls();
            // The _Date, _Time and _Hidden suffixes let the generated scripts address each child
            // by its client name.
            string clientInstanceName = ClientInstanceName ??
                                        string.Format("Dte{0}", Guid.NewGuid().ToString("N"));

            dateEdit = new ASPxDateEdit
                           {
                               ID = "Date",
                               UseMaskBehavior = true,
                               ClientInstanceName = string.Format("{0}_Date", clientInstanceName),
                               AllowNull = false
                           };
            dateEdit.ApplyStyleSheetSkin(Page);
            dateEdit.Width = Unit.Pixel(120);
            dateEdit.CalendarProperties.ShowClearButton = false;
            dateEdit.CalendarProperties.ShowWeekNumbers = false;

            timeEdit = new ASPxTimeEdit
                           {
                               ID = "Time",
                               ClientInstanceName = string.Format("{0}_Time", clientInstanceName)
                           };
            timeEdit.ApplyStyleSheetSkin(Page);
            timeEdit.Width = Unit.Pixel(80);
            timeEdit.ValidationSettings.ErrorDisplayMode = ErrorDisplayMode.ImageWithTooltip;
            timeEdit.ValidationSettings.Display = Display.Dynamic;
            timeEdit.ValidationSettings.SetFocusOnError = true;

            Controls.Add(dateEdit);
            Controls.Add(timeEdit);

            // Label precedence is ShowNow, then ShowNone, then Never; a required control hides the
            // checkbox.
            neverEdit = new ASPxCheckBox
                            {
                                ID = "Never",
                                Text = ShowNow ? Resources.Labels.Now : ShowNone ? Resources.Labels.None : Resources.Labels.Never,
                                Visible = !IsRequired
                            };
            if (!IsRequired)
            {
                // Checking the box disables both pickers on the client and clearing it enables
                // them again, without a postback.
                string script =
                    string.Format(
                        "function(s, e) {{ {0}.SetEnabled(!s.GetChecked()); {1}.SetEnabled(!s.GetChecked());}}",
                        dateEdit.ClientInstanceName, timeEdit.ClientInstanceName);

                neverEdit.ClientSideEvents.CheckedChanged = script;
            }
            neverEdit.ApplyStyleSheetSkin(Page);

            Controls.Add(neverEdit);

            hiddenField = new ASPxHiddenField
                              {
                                  ID = "Hidden",
                                  ClientInstanceName = string.Format("{0}_Hidden", clientInstanceName)
                              };

            Controls.Add(hiddenField);
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            // The pickers start enabled on the client only when a value exists, matching the
            // checkbox's initial state.
            bool checkboxChecked = Date.HasValue;
            dateEdit.ClientEnabled = checkboxChecked;
            timeEdit.ClientEnabled = checkboxChecked;

            // When a minimum is set, changing the date re-validates the time editor. Its
            // validation adds the time's hours and minutes to the picked date and rejects a result
            // earlier than minDate, unless cpDisableValidation is set.
            if (HasMinDate)
            {
                // The "g" form of the minimum is escaped for script before it goes into the error
                // text.
                var minDate = (DateTime) hiddenField["minDate"];
                dateEdit.ClientSideEvents.DateChanged =
                    string.Format("function(s, e) {{ {0}.Validate(); }}", timeEdit.ClientInstanceName);
                timeEdit.ClientSideEvents.Validation =
                    string.Format(
                        "function(s, e) {{\r\n            var newDate = new Date({0}.GetDate().getTime() + s.GetDate().getHours()*60*60*1000 + s.GetDate().getMinutes()*60*1000);\r\n            var minDate = {1}.Get('minDate');\r\n            if (!s.cpDisableValidation && newDate < minDate) {{\r\n\t\t\t\te.isValid = false;\r\n\t\t\t\te.errorText = 'Please specify a date on or after {2}.';\r\n            }} \r\n        }}",
                        dateEdit.ClientInstanceName, hiddenField.ClientInstanceName, ScriptUtility.Escape(minDate.ToString("g")));
            }

            timeEdit.JSProperties["cpDisableValidation"] = DisableValidation;
        }

        protected override void Render(HtmlTextWriter writer)
        {
            writer.Write("<table cellpadding=\"0px\" cellspacing=\"0px\"><tr><td>");
            dateEdit.RenderControl(writer);
            writer.Write("</td><td style=\"padding-left: 4px\">");
            timeEdit.RenderControl(writer);
            hiddenField.RenderControl(writer);
            if (!IsRequired)
            {
                writer.Write("</td><td style=\"padding-left: 4px\">");
                neverEdit.RenderControl(writer);
            }
            writer.Write("</td></tr></table>");
        }

        public bool LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            // A checked checkbox posts "C". Otherwise, if either field fails to parse, false is
            // returned and Date is left as it was; the time is not parsed when the date fails.
            string datePostData = postCollection[dateEdit.UniqueID];
            string timePostData = postCollection[timeEdit.UniqueID];
            bool never = postCollection[neverEdit.UniqueID] == "C";

            DateTime parsedDate = DateTime.MinValue, parsedTime = DateTime.MinValue;
            if (!never && !(DateTime.TryParse(datePostData, out parsedDate) && DateTime.TryParse(timePostData, out parsedTime)))
                return false;

            DateTime? date = never
                                 ? null
                                 : (DateTime?) (parsedDate.Date + parsedTime.TimeOfDay);

            // An unchanged post, including null against null, reports no change.
            if (date != Date)
            {
                Date = date;
                return true;
            }
            return false;
        }

        public void RaisePostDataChangedEvent()
        {
        }
    }
}
