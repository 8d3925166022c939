/*
 * Builds a role-dependent dashboard of machine charts. OnInit reads the machine type from the
 * request and shows one tab per role the user holds. OnLoad then fills each visible tab: the
 * machines of the current type are queried and counted into the tab title. They are bucketed by
 * state into a bar chart, and grouped by template, provisioning group or reservation into top-five
 * bar charts with an "other" bar. Long point labels are shortened by FormatSeriesName so every bar
 * label fits the same width.
 */
using DevExpress.Web.ASPxTabControl;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Web;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Web.Controls;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WellaNor.Web.Leases
{
    public partial class Dashboard : VmpsPage
    {
        /// <summary>
        /// Room left for the name itself once the truncation format text is wrapped around it; e.g.
        /// if that text adds three characters, names are cut to 30 so the result stays at 33.
        /// </summary>
        private static readonly int _maxTruncatedSeriesNameChars =
            _maxSeriesNameChars - String.Format(Resources.Labels.TruncatedText, String.Empty).Length;
        /// <summary>
        /// Number of named bars a top-X chart shows before the rest are summed into one "other"
        /// bar.
        /// </summary>
        private const int _maxItemsBeforeOther = 5;
        private const int _maxSeriesNameChars = 33;

        /// <summary>
        /// Set in OnInit and read in OnLoad, which ASP.NET always runs after OnInit, so the tabs
        /// hidden here are exactly the ones OnLoad skips.
        /// </summary>
        private MachineTypeT machineType;
        private bool hasMyMachines;
        private bool hasGroupMachines;
        private bool hasEnterpriseMachines;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            machineType = Helper.ToMachineType(Request);
            hasMyMachines = User.IsInRole("Manage Virtual Machine");
            hasGroupMachines = User.IsInRole("Operate On Behalf Of User");
            hasEnterpriseMachines = User.IsInRole("Manage Enterprise Virtual Machines");
            Helper.GetTabPage(DashboardPager, "MyMachines").Visible = hasMyMachines;
            Helper.GetTabPage(DashboardPager, "GroupMachines").Visible = hasGroupMachines;
            Helper.GetTabPage(DashboardPager, "EnterpriseMachines").Visible = hasEnterpriseMachines;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (hasMyMachines) ShowMyMachines();
            if (hasGroupMachines) ShowAllMachines(false);
            if (hasEnterpriseMachines) ShowAllMachines(true);
        }

        /// <summary>
        /// Appends the machine count to the localized tab title, whose resource key is the tab name
        /// itself.
        /// </summary>
        private void AddCount(string tab, int count)
        {
            Helper.GetTabPage(DashboardPager, tab).Text = String.Format("{0} ({1})", Resources.Titles.ResourceManager.GetString(tab), count);
        }

        private void ShowMyMachines()
        {
            // The service context is requested under the same role that made this tab visible in
            // OnInit.
            var modelEntities = Context.GetServiceContext<ManagementModelEntities>(new[] { "Manage Virtual Machine" });

            // Get all VMs of the current machine type
            List<VirtualMachine> vms = modelEntities.VirtualMachines.Expand(vm => vm.VirtualMachineExt)
                .Where(vm => vm.MachineType == (Byte)machineType)
                .Where(vm => vm.IsManaged || !vm.IsMissing)
                .ToList();
            // The count covers every machine of this type except those both unmanaged and missing,
            // before any state cutoff hides bars.
            AddCount("MyMachines", vms.Count);

            // Split all VMs into categories based on their state (and splat them onto a chart)
            if (machineType == MachineTypeT.Physical)
            {
                // Passing Leased as the cutoff hides the Unmanaged and Reserved bars, so physical
                // charts show only Leased and Permanent.
                AggregateByPhysicalState(chartMyVmsByState, vms, PmState.Leased);
            }
            else if (machineType == MachineTypeT.Cloud)
            {
                AggregateByCloudState(chartMyVmsByState, vms, CmState.Leased);
            }
            else
            {
                // Archived cutoff hides only the Unmanaged bar for virtual machines.
                AggregateByState(chartMyVmsByState, vms, VmState.Archived);
            }
            AggregateByTemplate(chartMyVmsByTemplate, vms);
            StyleBarChart(chartMyVmsByState);
            StyleBarChart(chartMyVmsByTemplate);
        }

        private void ShowAllMachines(bool isEnterpriseAdmin)
        {
            WebChartControl vmsByState = isEnterpriseAdmin ? chartEnterpriseVmsByState : chartGroupVmsByState;
            WebChartControl vmsByTemplate = isEnterpriseAdmin ? chartEnterpriseVmsByTemplate : chartGroupVmsByTemplate;
            WebChartControl vmsByGroup = isEnterpriseAdmin ? chartEnterpriseVmsByProvisioningGroup : chartGroupVmsByProvisioningGroup;

            // Get all non-template VMs
            var modelEntities = Context.GetServiceContext<ManagementModelEntities>(new[] { isEnterpriseAdmin ? "Manage Enterprise Virtual Machines" : "Operate On Behalf Of User" });
            List<VirtualMachine> vms = modelEntities.VirtualMachines.Expand(vm => vm.VirtualMachineExt)
                .Where(vm => vm.MachineType == (Byte)machineType)
                .Where(vm => vm.IsTemplate == false)
                .Where(vm => vm.IsManaged || !vm.IsMissing)
                .ToList();
            String tab = isEnterpriseAdmin ? "EnterpriseMachines" : "GroupMachines";
            AddCount(tab, vms.Count);

            // Split all VMs into categories based on their state (and splat them onto a chart)
            if (machineType == MachineTypeT.Physical)
            {
                // Enterprise admins see every state from Unmanaged on; group operators start at
                // Reserved for physical, at Leased for cloud and at Archived otherwise.
                AggregateByPhysicalState(vmsByState, vms, isEnterpriseAdmin ? PmState.Unmanaged : PmState.Reserved);
            }
            else if (machineType == MachineTypeT.Cloud)
            {
                AggregateByCloudState(vmsByState, vms, isEnterpriseAdmin ? CmState.Unmanaged : CmState.Leased);
            }
            else
            {
                AggregateByState(vmsByState, vms, isEnterpriseAdmin ? VmState.Unmanaged : VmState.Archived);
            }
            AggregateByTemplate(vmsByTemplate, vms);
            AggregateByProvisioningGroup(vmsByGroup, vms);
            // The reservation chart exists only on the enterprise tab.
            if (isEnterpriseAdmin) AggregateByReservation(chartEnterpriseVmsByReservation, vms);
            StyleBarChart(vmsByState);
            StyleBarChart(vmsByTemplate);
            StyleBarChart(vmsByGroup);
            if (isEnterpriseAdmin) StyleBarChart(chartEnterpriseVmsByReservation);
        }

        /// <summary>
        /// A bar chart has one series, so it shows no legend.
        /// </summary>
        private static void StyleBarChart(WebChartControl chart)
        {
            chart.Legend.Visible = false;
        }

        /// <summary>
        /// Member order matters: each value is an index into the counts array, and the cutoff
        /// passed to AddToChart hides every member declared before it.
        /// </summary>
        protected enum VmState
        {
            Unmanaged,
            Archived,
            Leased,
            Permanent,
            Missing
        }

        protected enum PmState
        {
            Unmanaged,
            Reserved,
            Leased,
            Permanent
        }

        protected enum CmState
        {
            Unmanaged,
            Leased,
            Permanent,
            Missing
        }

        /// <summary>
        /// Checks run in a fixed order, so a machine lands in exactly one bucket: unmanaged wins
        /// over missing, and missing wins over any expiry. An expiry earlier than the local clock
        /// time counts as Archived, a later one as Leased, and no expiry as Permanent.
        /// </summary>
        protected static void AggregateByState(WebChartControl chart, IEnumerable<VirtualMachine> vms, VmState showFromState)
        {
            // Split all VMs into categories based on their state (and splat them onto a chart)
            Int32[] counts = new Int32[Enum.GetValues(typeof(VmState)).Length];
            DateTime now = DateTime.Now;
            foreach (VirtualMachine vm in vms)
            {
                if (!vm.IsManaged)
                    ++counts[(Int32)VmState.Unmanaged];
                else if (vm.IsMissing)
                    ++counts[(Int32)VmState.Missing];
                else if (vm.Expires != null)
                    if (vm.Expires.Value < now)
                        ++counts[(Int32)VmState.Archived];
                    else
                        ++counts[(Int32)VmState.Leased];
                else
                    ++counts[(Int32)VmState.Permanent];
            }
            AddToChart<VmState>(chart, counts, (Int32)showFromState);
        }

        /// <summary>
        /// Unlike AggregateByState, any expiry date counts as Leased, even one already past.
        /// </summary>
        protected static void AggregateByCloudState(WebChartControl chart, IEnumerable<VirtualMachine> vms, CmState showFromState)
        {
            // Split all VMs into categories based on their state (and splat them onto a chart)
            Int32[] counts = new Int32[Enum.GetValues(typeof(CmState)).Length];
            foreach (VirtualMachine vm in vms)
            {
                if (!vm.IsManaged)
                    ++counts[(Int32)CmState.Unmanaged];
                else if (vm.IsMissing)
                    ++counts[(Int32)CmState.Missing];
                else if (vm.Expires != null)
                    ++counts[(Int32)CmState.Leased];
                else
                    ++counts[(Int32)CmState.Permanent];
            }
            AddToChart<CmState>(chart, counts, (Int32)showFromState);
        }

        /// <summary>
        /// Managed machines are never checked for IsMissing here; unmanaged ones are split by
        /// whether their extension carries a reservation name.
        /// </summary>
        protected static void AggregateByPhysicalState(WebChartControl chart, IEnumerable<VirtualMachine> vms, PmState showFromState)
        {
            // Split all VMs into categories based on their state (and splat them onto a chart)
            Int32[] counts = new Int32[Enum.GetValues(typeof(PmState)).Length];
            foreach (VirtualMachine vm in vms)
            {
                if (!vm.IsManaged)
                    if (vm.VirtualMachineExt.ReservationName == null)
                        ++counts[(Int32)PmState.Unmanaged];
                    else
                        ++counts[(Int32)PmState.Reserved];
                else if (vm.Expires != null)
                    ++counts[(Int32)PmState.Leased];
                else
                    ++counts[(Int32)PmState.Permanent];
            }
            AddToChart<PmState>(chart, counts, (Int32)showFromState);
        }

        /// <summary>
        /// Walks the counts from the last enum member down to the cutoff, so points are added in
        /// reverse declaration order. Labels are looked up with the key "VmState" plus the member
        /// name of T, e.g. "VmStateReserved" for PmState. Series[0] is the series added here only
        /// when the chart has none beforehand.
        /// </summary>
        private static void AddToChart<T>(WebChartControl chart, Int32[] counts, Int32 showFromState)
        {
            chart.Series.Add(String.Empty, ViewType.Bar);
            for (Int32 i = counts.Length - 1; i >= 0; --i)
            {
                if (i < showFromState) continue;
                String seriesLabel = Resources.Labels.ResourceManager.GetString(typeof(VmState).Name + Enum.GetName(typeof(T), i));
                chart.Series[0].Points.Add(new SeriesPoint(FormatSeriesName(seriesLabel), new Double[] { counts[i] }));
            }
        }

        /// <summary>
        /// Unmanaged machines yield a null name, so they are left out of both the named bars and
        /// the "other" total.
        /// </summary>
        protected static void AggregateByTemplate(WebChartControl chart, IEnumerable<VirtualMachine> vms)
        {
            // Split all VMs into categories based on their template (and splat them onto a chart)
            AggregateTopX(chart, vms, _maxItemsBeforeOther, Resources.Titles.AllOtherVMTemplates, vm => vm.IsManaged ? vm.VirtualMachineExt.BlueprintName : null);
        }

        protected static void AggregateByProvisioningGroup(WebChartControl chart, IEnumerable<VirtualMachine> vms)
        {
            // Split all VMs into categories based on their provisioning group (and splat them onto a chart)
            AggregateTopX(chart, vms, _maxItemsBeforeOther, Resources.Titles.AllOtherGroups, vm => vm.VirtualMachineExt.GroupName ?? null);
        }

        protected static void AggregateByReservation(WebChartControl chart, IEnumerable<VirtualMachine> vms)
        {
            // Split all VMs into categories based on their reservation (and splat them onto a chart)
            AggregateTopX(chart, vms, _maxItemsBeforeOther, Resources.Titles.AllOtherReservations, vm => vm.VirtualMachineExt.ReservationName ?? null);
        }

        protected delegate String AggregateNameDelegate<T>(T vm);
        /// <summary>
        /// Counts machines per non-empty name and sorts the names by descending count, then by
        /// name. The first max names are inserted at position 0, so the largest ends up last and
        /// "other" first. Example with max 5 and counts A7, B4, C4, D2, E1, F1, G1: total 20 minus
        /// the top five's 18 leaves Other(2), giving points Other, E, D, C, B, A.
        /// </summary>
        protected static void AggregateTopX<T>(WebChartControl chart, IEnumerable<T> vms, Int32 max, String otherGroupName, AggregateNameDelegate<T> getName)
        {
            // Split all VMs into categories based on their common named property (and splat them onto a chart)
            Int32 total = 0;
            Dictionary<String, Int32> vmsByName = new Dictionary<String, Int32>();
            foreach (T vm in vms)
            {
                String name = getName(vm);
                // Machines with a null or empty name are dropped before total is counted, so they
                // never reach the "other" bar.
                if (String.IsNullOrEmpty(name)) continue;
                Int32 count;
                // TryGetValue leaves count at zero for a name seen for the first time.
                vmsByName.TryGetValue(name, out count);
                vmsByName[name] = count + 1;
                ++total;
            }

            // Sort the counts in reverse order
            SortedList<KeyValuePair<String, Int32>, Object> sortedByCount = new SortedList<KeyValuePair<String, Int32>, Object>(new ReverseCountAndNameCompaper());
            foreach (KeyValuePair<String, Int32> kv in vmsByName)
            {
                // Dictionary keys are unique, so the comparer never sees two entries with equal
                // count and name.
                sortedByCount.Add(kv, null);
            }

            // Populate the chart
            chart.Series.Add(String.Empty, ViewType.Bar);
            Int32 seriesCount = 0;
            foreach (KeyValuePair<String, Int32> kv in sortedByCount.Keys)
            {
                // The comparison uses the value before the increment, so exactly max points are
                // added before the break.
                if (seriesCount++ == max) break;
                Int32 count = kv.Value;
                // After the loop, total holds only the machines whose names did not make the top
                // max.
                total -= count;
                chart.Series[0].Points.Insert(0, new SeriesPoint(FormatSeriesName(kv.Key), new Double[] { kv.Value }));
            }
            // No "other" bar when every named machine already has its own bar.
            if (total > 0) chart.Series[0].Points.Insert(0, new SeriesPoint(FormatSeriesName(otherGroupName), new Double[] { total }));
        }

        protected class ReverseCountAndNameCompaper : IComparer<KeyValuePair<String, Int32>>
        {
            public Int32 Compare(KeyValuePair<String, Int32> x, KeyValuePair<String, Int32> y)
            {
                // Int32.CompareTo returns -1, 0 or 1, so negating it is enough to reverse the
                // order.
                Int32 count = -x.Value.CompareTo(y.Value); // Sort in reverse order
                if (count != 0) return count;
                return x.Key.CompareTo(y.Key);             // Then sort by common name
            }
        }

        /// <summary>
        /// Names of 33 characters or fewer, and null, are returned unchanged. Longer names are cut
        /// to _maxTruncatedSeriesNameChars, stripped of trailing spaces and wrapped in the
        /// truncation format, so the result is at most 33 characters.
        /// </summary>
        protected static String FormatSeriesName(String seriesName)
        {
            return seriesName != null && seriesName.Length > _maxSeriesNameChars ?
                String.Format(Resources.Labels.TruncatedText, seriesName.Substring(0, _maxTruncatedSeriesNameChars).TrimEnd()) :
                seriesName;
        }
    }
}
