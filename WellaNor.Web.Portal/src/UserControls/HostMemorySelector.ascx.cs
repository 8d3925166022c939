/*
 * Server-side code for a user control that shows a host's memory totals and lets the user enter a
 * memory amount with a spinner. The caller sets SelectedHost and ReservedMemory before Page_Load.
 * On the first request, InitDisplay divides the host's MB figures by 1024 for display and switches
 * between the info row and the no-data table. GetReservedMemory multiplies the spinner value by
 * 1024, the reverse of that division. The static UpdateThemeClasses is also called by other
 * controls to put the current theme name into CSS classes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using WellaNor.Web.Controls;
using WellaNor.ManagementModel;
using System.Data.Services.Client;

namespace WellaNor.Web.UserControls
{
    public class HostMemorySelector : UserControl
    {
        public Host SelectedHost;
        /// <summary>
        /// Starts at 0; a null value leaves the spinner empty rather than showing a number.
        /// </summary>
        public double? ReservedMemory = 0;

        protected HtmlGenericControl container;
        protected HtmlGenericControl divHeader;
        protected WellaNor.Web.Controls.Literal lblAdd;
        protected HtmlTableCell reservedHeader;
        protected HtmlTableRow InfoRow;
        protected System.Web.UI.WebControls.Literal litTotalMB;
        protected HtmlTableCell reservedRow;
        protected System.Web.UI.WebControls.Literal litResVM;
        protected System.Web.UI.WebControls.Literal litVMMB;
        protected Spinner txtMemory;
        protected HtmlTable noData;
        protected System.Web.UI.WebControls.Literal Literal1;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // Runs in OnInit so the class names already hold the theme name before any load or
            // render step reads them.
            UpdateThemeClasses(this, Page.StyleSheetTheme);
        }

        /// <summary>
        /// Walks the whole control subtree. Web controls have their CssClass changed and HTML
        /// controls their class attribute. Literal text is changed only when updateLiterals is
        /// true. Every occurrence of the "{Theme}" token is replaced.
        /// </summary>
        public static void UpdateThemeClasses(Control parent, string theme, bool updateLiterals = false)
        {
            foreach (Control control in parent.Controls)
            {
                var wControl = control as WebControl;
                if (wControl != null)
                {
                    if (!String.IsNullOrEmpty(wControl.CssClass))
                    {
                        wControl.CssClass = wControl.CssClass.Replace("{Theme}", theme);
                    }
                }
                else
                {
                    var hControl = control as HtmlControl;
                    if (hControl != null)
                    {
                        if(!String.IsNullOrEmpty(hControl.Attributes["class"]))
                        {
                            hControl.Attributes["class"] = hControl.Attributes["class"].Replace("{Theme}", theme);
                        }
                    }
                    else if(updateLiterals)
                    {
                        var lControl = control as LiteralControl;
                        if(lControl != null && !String.IsNullOrEmpty(lControl.Text))
                        {
                            lControl.Text = lControl.Text.Replace("{Theme}", theme);
                        }
                    }
                    
                }

                // Recurses into every control, including ones already handled above, so nested
                // children are reached at any depth.
                UpdateThemeClasses(control, theme, updateLiterals);
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // On postbacks InitDisplay is not rerun, so a value the user typed into the spinner is
            // not overwritten by ReservedMemory.
            if (!Page.IsPostBack)
            {
                InitDisplay();
            }
        }

        public void InitDisplay()
        {
            var host = SelectedHost;

            if (host != null)
            {
                // An AllocationVApp host counts as unlimited: the total shows the Unlimited label,
                // the spinner accepts unlimited, and the field stops being required.
                var unlimited = (host.AllocationTypeT == AllocationTypeT.AllocationVApp);
                litTotalMB.Text = unlimited ? Resources.Labels.Unlimited : DivideSafely(host.HostTotalMemoryMB.GetValueOrDefault(), 1024);
                // Reservations with no stats row add 0 to the allocated total.
                long memoryAllocated = host.HostReservations.Sum(hr => hr.HostReservationStats != null ? hr.HostReservationStats.MemoryAllocated : 0);
                long reservationMemrorySize = host.HostReservations.Sum(hr => hr.ReservationMemorySizeMB.GetValueOrDefault());
                litVMMB.Text = DivideSafely(memoryAllocated, 1024);
                litResVM.Text = DivideSafely(reservationMemrorySize, 1024);

                txtMemory.AllowUnlimited = unlimited;
                // Rounds to one decimal, for example 2.46 becomes 2.5.
                txtMemory.Value = !ReservedMemory.HasValue ? (double?)null : Math.Round(ReservedMemory.Value, 1);
                txtMemory.ValidationSettings.RequiredField.IsRequired = !unlimited;
            }

            // Exactly one of the two is shown: the info row when there is a host, the no-data
            // table when there is none.
            InfoRow.Visible = host != null;
            noData.Visible = host == null;
        }

        /// <summary>
        /// Formats dividend/divisor rounded to one decimal, e.g. 1536/1024 gives 1.5. Division is done in
        /// double, so a zero divisor gives infinity or NaN rather than an exception.
        /// </summary>
        private string DivideSafely(long dividend, long divisor)
        {
            return string.Format("{0}", Math.Round((double)dividend/(double)divisor,1));
        }

        public long? GetReservedMemory()
        {
            // An empty spinner returns null instead of a number.
            if (txtMemory.Value == null)
                return null;

            double val = 0;
            // If parsing fails, val is 0 and the method returns 0. A value of 1.5 gives 1.5 * 1024
            // = 1536.
            double.TryParse(txtMemory.Value.ToString(),out val);
            return (long)Math.Round(val * 1024);
        }

    }
}
