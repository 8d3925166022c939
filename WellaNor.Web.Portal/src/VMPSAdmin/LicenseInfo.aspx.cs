/*
 * Builds an admin page with two grids: one lists the registered license serial numbers, and the
 * other shows each endpoint's average daily desktop and server usage for a chosen month. The month
 * is passed around as a string holding the month number and the year, separated by a space. On the
 * first request, OnInit fills the month dropdown, sets the description, and loads both data sets
 * straight into the grids' DataSource through the Licenses and EndpointUsages properties. After
 * that, the PreDataBinding handlers rebind each grid from those properties. The static
 * GetUsedUnits counts managed machines per edition, and LicenseKeyView calls it for every
 * displayed row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Repository.RepositoryModel;
using WellaNor.Web.Controls.Panels;
using WellaNor.Web.Controls;
using System.Globalization;
using DevExpress.Web.ASPxGridView;
using DevExpress.Data;
using WellaNor.Core.Licensing.Enums;
using DevExpress.Web.Data;

namespace WellaNor.Web.VMPSAdmin
{
    public partial class LicenseInfo : VmpsPage
    {
        /// <summary>
        /// Assigned in OnInit before any load, delete or button handler uses it, and all instance
        /// queries on this page go through it.
        /// </summary>
        public ManagementModelEntities ManagementModelContext;

        /// <summary>
        /// Assigned only inside DefineDescription, so it stays null until that method has run.
        /// </summary>
        public RepositoryModelEntities RepositoryModelContext;

        #region Properties

        /// <summary>
        /// There is no separate backing field; the value lives as the serial number grid's data
        /// source, so the getter returns null when the source is unset or is not a
        /// List&lt;LicenseKeyView&gt;.
        /// </summary>
        public List<LicenseKeyView> Licenses
        {
            get
            {
                return SerialNumberGrid.DataSource as List<LicenseKeyView>;
            }

            set
            {
                SerialNumberGrid.DataSource = value;
            }
        }

        /// <summary>
        /// Follows the same pattern as Licenses, but is backed by the report grid's data source.
        /// </summary>
        public List<EndpointUsageHistory> EndpointUsages
        {
            get
            {
                return ReportGrid.DataSource as List<EndpointUsageHistory>;
            }

            set
            {
                ReportGrid.DataSource = value;
            }
        }

        /// <summary>
        /// Reads the "Type" query-string value, which should have the "month year" form that
        /// DefineDescription and LoadEndpointUsages parse. A null or empty value makes OnInit fall
        /// back to the current month.
        /// </summary>
        string Month
        {
            get { return Request.QueryString["Type"]; }
        }

        #endregion

        /// <summary>
        /// Handlers are attached on every request, postbacks included, because ASP.NET does not
        /// keep event subscriptions between requests. Data is loaded only on the first request.
        /// </summary>
        protected override void OnInit(System.EventArgs e)
        {
            base.OnInit(e);

            ManagementModelContext = this.Context.GetServiceContext<ManagementModelEntities>();

            // Runs on every request, so the month list always follows the current UTC month.
            PopulateDropDown();

            ReportGrid.PreDataBinding += ReportGrid_PreDataBinding;

            SerialNumberGrid.PreDataBinding += SerialNumberGrid_PreDataBinding;
            SerialNumberGrid.CustomCallback += SerialNumberGrid_CustomCallback;
            SerialNumberGrid.RowDeleting += SerialNumberGrid_RowDeleting;
            SerialNumberGrid.CommandButtonInitialize += SerialNumberGrid_CommandButtonInitialize;

            if (!Page.IsPostBack)
            {
                // With no query value, the key is built from the current UTC month and year in the
                // same "month year" format used for the dropdown item values.
                string monthAndYear = string.IsNullOrEmpty(Month) ? String.Format("{0} {1}", DateTime.UtcNow.Month, DateTime.UtcNow.Year) : Month;
                DefineDescription(monthAndYear);
                LoadEndpointUsages(monthAndYear);
                LoadLicenses();
            }
        }

        /// <summary>
        /// Method which set the description of the page specific to the month for which it's loading data
        /// </summary> 
        /// <param name="date">Month and year, separated by a space</param> 
        protected void DefineDescription(string date)
        {
            // The key is split on the space: index 1 is the year and index 0 is the month. The
            // description is formatted with the first day of that month. A key with no space, or
            // with non-numeric parts, throws here.
            TopicPanel2.Description = String.Format(Resources.Messages.LicenseReportDesc, new DateTime(Int32.Parse(date.Split(' ')[1]), Int32.Parse(date.Split(' ')[0]), 1));
            RepositoryModelContext = this.Context.GetServiceContext<RepositoryModelEntities>();
            // Looks up the schedule named CollectEndpointUsage; if several share that name, the
            // first one returned is used.
            var scheduleCollectUsage = RepositoryModelContext.CreateQuery<WorkflowSchedule>("WorkflowSchedules").Where(ws => ws.Name == "CollectEndpointUsage").FirstOrDefault();
            if (scheduleCollectUsage != null)
            {
                // If the schedule has a recorded successful run, its short date is appended to the
                // help text; otherwise the plain help text is shown.
                ReportGrid.ToolTip = scheduleCollectUsage.LastSuccessfulRunDatetime != null ? String.Format("{0} {1}", Resources.HelpText.LicenseReportToolTip, scheduleCollectUsage.LastSuccessfulRunDatetime.Value.ToShortDateString()) : Resources.HelpText.LicenseReportToolTip;
            }
            else
            {
                ReportGrid.ToolTip = Resources.HelpText.LicenseReportToolTip;
            }
        }

        /// <summary>
        /// Method which loads the list of months in the dropdown
        /// </summary> 
        protected void PopulateDropDown()
        {
            // Builds exactly twelve entries, newest first. Each entry's value is "month year" and
            // its label is the localized month name followed by the year.
            var items = new List<PanelMenuItem>();
            DateTime timestamp = DateTime.UtcNow;
            
            // If the current month is 3, this loop adds months 3, 2 and 1 of this year, and the
            // second loop then adds 12 down to 4 of the previous year.
            for (int i = timestamp.Month; i > 0; i--)
            {
                items.Add(new PanelMenuItem(String.Format("{0} {1}", i, DateTime.UtcNow.Year),
                    String.Format("{0} {1}", CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(i), DateTime.UtcNow.Year), null, null, false));
            }

            // Stops just above the current month so no month appears twice; in December this loop
            // adds nothing.
            for (int i = 12; i > DateTime.UtcNow.Month; i--)
            {
                items.Add(new PanelMenuItem(String.Format("{0} {1}", i, DateTime.UtcNow.Year - 1),
                    String.Format("{0} {1}", CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(i), DateTime.UtcNow.Year - 1), null, null, false));
            }

            HeaderDropDown.Items = items;
        }

        /// <summary>
        /// Method which pulls the usage data for the entire organization and compiles the sum and average usage for each endpoint that received usage during the specified month.
        /// </summary> 
        /// <param name="date">Month and year, separated by a space</param> 
        protected void LoadEndpointUsages(string date)
        {
            // Uses the same "month year" key format as DefineDescription: the first part is the
            // month and the second is the year.
            int month = Int32.Parse(date.Split(' ')[0]);
            int year = Int32.Parse(date.Split(' ')[1]);
            // Pulls every history row for the month into memory once; the per-endpoint grouping
            // below works over this list.
            List<EndpointUsageHistory> endpointUsageDetails = ManagementModelContext.CreateQuery<EndpointUsageHistory>("EndpointUsageHistory")
                                                               .Where(eu => eu.DateTaken.Month == month && eu.DateTaken.Year == year).ToList();
            int numberOfDays;

            // For the current month, the divisor is today's UTC day number, so the averages cover
            // only the days elapsed so far. For any other month, it is the full length of that
            // month.
            if (DateTime.UtcNow.Month == month)
            {   // we check if it's the current month we divide by the amount of days that have passed in the month
                numberOfDays = DateTime.UtcNow.Day;
            }
            else
            {   // we divide by the amount of days in the month
                numberOfDays = DateTime.DaysInMonth(year, month);
            }

            // Replaces the report grid's data source with an empty list, which the loop then
            // fills.
            EndpointUsages = new List<EndpointUsageHistory>();

            // Collects each distinct endpoint once, so a month with no records produces an empty
            // report.
            var endpoints = new HashSet<Guid>(endpointUsageDetails.Select(eu => eu.EndpointId));
            foreach (var endpointId in endpoints)
            {
                // Each summary row takes its name from the first matching record and divides the
                // summed counts by the day count. For example, desktop counts totalling 310 over a
                // 31-day month give 10. DateTaken is set to the first of the month.
                EndpointUsages.Add(new EndpointUsageHistory
                {
                    EndpointName = endpointUsageDetails.Where(eu => eu.EndpointId == endpointId).FirstOrDefault().EndpointName,
                    EndpointId = endpointId,
                    NumberOfDesktop = endpointUsageDetails.Where(eu => eu.EndpointId == endpointId).Select(eu => eu.NumberOfDesktop).Sum() / numberOfDays,
                    NumberOfServer = endpointUsageDetails.Where(eu => eu.EndpointId == endpointId).Select(eu => eu.NumberOfServer).Sum() / numberOfDays,
                    DateTaken = new DateTime(year, month, 1)
                });
            }
        }

        /// <summary>
        /// Method which pulls all of the serial numbers registered with the system
        /// </summary> 
        protected void LoadLicenses()
        {
            // Loads every key from the LicenseKeys set, typed as LicenseKeyView so the grid can
            // use its display properties.
            Licenses = ManagementModelContext.CreateQuery<LicenseKeyView>("LicenseKeys").ToList();
        }

        /// <summary>
        /// Binds the report grid to the endpoint usages.
        /// </summary>
        protected void BindReportGrid()
        {
            // Called from the grid's PreDataBinding handler; it reassigns the source from the
            // property just before binding.
            ReportGrid.DataSource = EndpointUsages;
            ReportGrid.DataBind();
        }

        /// <summary>
        /// Binds the serial number grid to the licenses.
        /// </summary>
        protected void BindDataGrid()
        {
            SerialNumberGrid.DataSource = Licenses;
            SerialNumberGrid.DataBind();
        }

        /// <summary>
        /// Rebinds from EndpointUsages whenever the report grid is about to bind.
        /// </summary>
        protected void ReportGrid_PreDataBinding(object sender, EventArgs e)
        {
            BindReportGrid();
        }

        protected void SerialNumberGrid_PreDataBinding(object sender, EventArgs e)
        {
            BindDataGrid();
        }

        /// <summary>
        /// A client callback reloads the license list from the database before rebinding, so keys
        /// changed elsewhere show up.
        /// </summary>
        protected void SerialNumberGrid_CustomCallback(object sender, ASPxGridViewCustomCallbackEventArgs e)
        {
            LoadLicenses();
            BindDataGrid();
        }

        protected void SerialNumberGrid_RowDeleting(object sender, ASPxDataDeletingEventArgs e)
        {
            // The grid's key field is Id; it is converted to int to match the entity key.
            int serialNumberId = Convert.ToInt32(e.Keys["Id"]);
            var license = ManagementModelContext.LicenseKeys.Where(lk => lk.Id == serialNumberId).FirstOrDefault();

            if (license != null)
            {
                // The row is deleted from the database first. Only after that is it removed from
                // the in-memory list, and then the grid is rebound.
                ManagementModelContext.DeleteObject(license);
                ManagementModelContext.SaveChanges();

                Licenses.RemoveAt(Licenses.FindIndex(cp => cp.Id == serialNumberId));
                BindDataGrid();
            }

            // The event is always cancelled, even when no license matched, so the grid never runs
            // its own delete and leaves edit mode.
            e.Cancel = true;
            SerialNumberGrid.CancelEdit();
        }

        /// <summary>
        /// Determine whether Delete licenses button is visible or not.
        /// Serial numbers with modern express edition licenses (v3) cannot be deleted
        /// when managed machines exist (either blueprints or VMs using modern express or corporate editions)
        /// similar to corporate serial numbers (v1) with managed blueprints/instances that use express non-modern or corporate edition
        /// </summary>
        /// <param name="sender">delete button</param>
        /// <param name="e">commmands in grid</param>
        protected void SerialNumberGrid_CommandButtonInitialize(object sender, ASPxGridViewCommandButtonEventArgs e)
        {
            // Only the delete button is affected; all other command buttons keep their default
            // visibility.
            if (e.ButtonType == ColumnCommandButtonType.Delete)
            {
                LicenseKeyView view = (LicenseKeyView)SerialNumberGrid.GetRow(e.VisibleIndex);

                var managed = 0;

                // Express keys are blocked by managed machines whose template has blueprint type
                // 0. Corporate and ExpressV3 keys are blocked by blueprint types 1 or 2. Any other
                // edition leaves the count at zero, so its delete button stays visible.
                if (view.LicenseEdition == (int)LicenseEdition.Express)
                {
                    managed = ManagementModelContext.VirtualMachines.Expand(m => m.VirtualMachineTemplate)
                                      .Where(m => m.IsManaged == true &&
                                                  m.VirtualMachineTemplate.BlueprintType == 0)
                                      .Count();
                }
                else if (view.LicenseEdition == (int)LicenseEdition.Corporate || view.LicenseEdition == (int)LicenseEdition.ExpressV3)
                {
                        managed = ManagementModelContext.VirtualMachines.Expand(m => m.VirtualMachineTemplate)
                                                  .Where(m => m.IsManaged == true &&
                                                            (m.VirtualMachineTemplate.BlueprintType == 1 || m.VirtualMachineTemplate.BlueprintType == 2))
                                                  .Count();
                }

                // A single managed machine is enough to hide the button and add the info banner
                // message for that row.
                if (managed != 0)
                {
                    e.Visible = false;
                    ((IBannerContainer)Page).Banner.AddInfo(Resources.Messages.LicensesCannotBeDeleted);
                }
            }
        }

        #region Static Methods

        /// <summary>
        /// Returns the number of managed machines covered by the given edition, or null for any
        /// edition not handled below. It opens its own model context, so LicenseKeyView can call it
        /// without a page instance.
        /// </summary>
        public static int? GetUsedUnits(int licenseEdition)
        {
            var ctx = ModelContextFactory.CreateModelContext<ManagementModelEntities>();
            // Corporate usage is counted only while no ExpressV3 key exists. Once one exists,
            // Corporate returns null and ExpressV3 reports the type 1 and 2 machines instead.
            var containsModernEditionLicense = ctx.LicenseKeys.Where(lk => lk.LicenseEdition == (int)LicenseEdition.ExpressV3).Count() > 0;

            if (licenseEdition == (int)LicenseEdition.Express)
            {   // Count managed component servers and other non-cluster managed machines with blueprint type 0
                // Servers count only when they are components; every other managed machine counts
                // unless it is a cluster or a server. For example, 2 component servers, 1
                // non-component server, 1 cluster and 5 other machines, all with blueprint type 0,
                // give 7.
                int servers = ctx.VirtualMachines.Where(vm => vm.IsManaged && vm.MachineType == (int)MachineTypeT.Server && vm.IsComponent && vm.BlueprintType == 0).Count();
                int vms = ctx.VirtualMachines.Where(vm => vm.IsManaged && vm.MachineType != (int)MachineTypeT.Cluster && vm.MachineType != (int)MachineTypeT.Server && vm.BlueprintType == 0).Count();

                return servers + vms;
            }
            else if (licenseEdition == (int)LicenseEdition.ExpressV3 ||
                (licenseEdition == (int)LicenseEdition.Corporate && !containsModernEditionLicense))
            {   // Count managed component servers and other non-cluster managed machines with blueprint type 1 or 2
                int servers = ctx.VirtualMachines.Where(vm => vm.IsManaged && vm.MachineType == (int)MachineTypeT.Server && vm.IsComponent &&
                                                             (vm.BlueprintType == 1 || vm.BlueprintType == 2))
                                                          .Count();

                int vms = ctx.VirtualMachines.Where(vm => vm.IsManaged && vm.MachineType != (int)MachineTypeT.Cluster && vm.MachineType != (int)MachineTypeT.Server &&
                                                         (vm.BlueprintType == 1 || vm.BlueprintType == 2))
                                                      .Count();

                return servers + vms;
            }

            return null;
        }

        #endregion
    }

    // View class for displaying serial numbers on the license report log page.
    [Serializable]
    public class LicenseKeyView : LicenseKey 
    {
        #region Properties

        public string LicenseType
        {
            get
            {
                // A missing expiration date marks the key as perpetual; any date marks it as an
                // evaluation.
                return ExpirationDate == null ? Resources.Labels.PerpetualLicense : Resources.Labels.EvalLicense;
            }
        }

        public string DisplayExpiration
        {
            get
            {
                // Uses the current culture's short date pattern, and returns null when there is no
                // expiration.
                return ExpirationDate == null ? null : ExpirationDate.Value.ToString("d");
            }
        }

        public string ProductName
        {
            get
            {
                return ControlUtility.Localize((LicenseEdition)LicenseEdition);
            }
        }

        public string LicenseUnitView
        {
            get
            {
                // Returns the enum member name for the stored value, or null if no member has that
                // value.
                return System.Enum.GetName(typeof(LicenseUnit), LicenseUnit);
            }
        }

        public string DisplayLicensedUnits
        {
            get
            {
                // A null unit limit is shown as the unlimited label; numbers are formatted with
                // the invariant culture.
                return LicensedUnits == null ? Resources.Labels.LicensesUnlimited : LicensedUnits.Value.ToString(CultureInfo.InvariantCulture);
            }
        }

        public string DisplayUsedUnits
        {
            get
            {
                // Calls GetUsedUnits, which runs its counts each time the property is read; a null
                // result renders as an empty string.
                return LicenseInfo.GetUsedUnits(LicenseEdition).ToString();
            }
        }

        #endregion

        // Default constructor
        public LicenseKeyView() { }

        /// <summary>
        /// Construct a LicenseKeyView object based on a LicenseKey object
        /// </summary>
        /// <param name="license">The serial number to display as LicenseKeyView object</param>
        public LicenseKeyView(LicenseKey license)
        {
            // Copies every field the view exposes from the source key, including the stored
            // UsedUnits, which DisplayUsedUnits does not read.
            this.Id = license.Id;
            this.ExpirationDate = license.ExpirationDate;
            this.LicenseEdition = license.LicenseEdition;
            this.LicenseUnit = license.LicenseUnit;
            this.LicensedUnits = license.LicensedUnits;
            this.SerialNumber = license.SerialNumber;
            this.UsedUnits = license.UsedUnits;            
        }
    }
}
