/*
 * User control that lets the user pick a cost profile from a drop-down and shows that profile's
 * description and its memory, disk and CPU costs. On the first request the drop-down is filled
 * with a none entry, followed by every profile ordered by name. On every load the detail rows are
 * refreshed from the current selection. Index 0 is the none entry, so an index above zero means a
 * real profile. The selected profile's disk cost is kept in session and exposed through DiskCost.
 */
using System;
using System.Linq;
using WellaNor.Repository;
using WellaNor.ManagementModel;
using WellaNor.Web.Controls;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace WellaNor.Web.UserControls
{
    public class CostProfilePanel : UserControl
    {
        private const string CostProfileDiskCostKey = "CostProfileDiskCost";

        protected UpdatePanel UpdatePanel1;
        protected Literal Literal13;
        protected HtmlTable CostProfileNamePanel;
        protected DevExpress.Web.ASPxEditors.ASPxComboBox CostProfileName;
        protected Literal CostProfileNameStatic;
        protected HtmlTableRow trCostDesc;
        protected Literal Literal15;
        protected Literal CostProfileDescription;
        protected HtmlTableRow trHostCost;
        protected Literal Literal16;
        protected Literal CostProfileMemoryCost;
        protected HtmlTableRow trStorageCost;
        protected Literal Literal17;
        protected Literal CostProfileDiskCost;
        protected HtmlTableRow trCpuCost;
        protected Literal Literal1;
        protected Literal CostProfileCpuCost;

        public bool ReadOnly
        {
            get;
            set;
        }

        public bool IsPhysical
        {
            get;
            set;
        }

        public CostProfile CostProfile
        {
            get
            {
                // Both the none item and an empty selection return null; otherwise the profile is
                // fetched again by its ID.
                if (CostProfileName.SelectedIndex <= 0)
                    return null;
                return GetCostProfile((Guid) CostProfileName.Value);
            }
            set
            {
                // Null selects the none item, whose value is Guid.Empty.
                CostProfileName.Value = value == null ? Guid.Empty : value.CostProfileID;
            }
        }

        public decimal DiskCost
        {
            // Falls back to 0m when nothing is stored, so reading the value before any selection
            // yields zero instead of failing the unbox.
            get { return (decimal)(Session[CostProfileDiskCostKey] ?? 0m); }
            set { Session[CostProfileDiskCostKey] = value; }
        }

        public DevExpress.Web.ASPxEditors.ASPxComboBox Dropdown
        {
            get { return CostProfileName; }
        }

        public UpdatePanel UpdatePanel
        {
            get { return UpdatePanel1; }
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // Items are filled only on the first request; PopulateFields also resets the selection
            // to index 0.
            if (!IsPostBack)
                PopulateFields();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Refreshes the detail rows on every load, not only when the selection changes, so
            // they follow the current selection.
            CostProfileName_OnSelectedIndexChanged(null, null);
            // Read-only mode hides the editable drop-down and shows the static name instead.
            if (ReadOnly)
            {
                CostProfileNamePanel.Visible = false;
                CostProfileNameStatic.Visible = true;
            }
        }

        protected void PopulateFields()
        {
            // Read-only mode leaves the drop-down unfilled.
            if (!ReadOnly)
            {
                CostProfileName.ValueType = typeof(Guid);
                CostProfileName.Items.Clear();
                // The none entry goes first so that index 0 always means no profile.
                CostProfileName.Items.Add(Resources.Labels.ListNone, Guid.Empty);
                var context = this.Context.GetServiceContext<ManagementModelEntities>();
                foreach (CostProfile cp in context.CostProfiles.OrderBy(cp => cp.CostProfileName))
                {
                    this.CostProfileName.Items.Add(cp.CostProfileName, cp.CostProfileID, "~/Images/icon_coins.png");
                }
                CostProfileName.SelectedIndex = 0;
            }
        }

        protected void CostProfileName_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of 0 or below passes null, which hides every detail row.
            UpdateCostProfileFields(CostProfileName.SelectedIndex > 0 ? GetCostProfile((Guid)CostProfileName.Value) : null);
        }

        protected CostProfile GetCostProfile(Guid costProfileId)
        {
            var context = this.Context.GetServiceContext<ManagementModelEntities>();
             return context.CostProfiles.Where(cp => cp.CostProfileID == costProfileId).FirstOrDefault();
        }

        protected void UpdateCostProfileFields(CostProfile profile)
        {
            if (profile != null)
            {
                if (ReadOnly)
                {
                    CostProfileNameStatic.Text = profile.CostProfileName;
                }
                else
                {
                    CostProfileName.Value = profile.CostProfileID;
                }
                if (String.IsNullOrEmpty(profile.CostProfileDescription))
                {
                    trCostDesc.Visible = false;
                }
                else
                {
                    trCostDesc.Visible = true;
                    CostProfileDescription.Text = profile.CostProfileDescription;
                }
                trHostCost.Visible = true;
                // Costs are formatted as currency with four decimals, so under an en-US culture
                // 0.0125 becomes $0.0125.
                CostProfileMemoryCost.Args[0].Value = profile.MemoryCost.ToString("c4");
                // Disk cost is shown only for non-physical machines; for physical ones the storage
                // row's visibility is left unchanged.
                if (!IsPhysical)
                {
                    trStorageCost.Visible = true;
                    CostProfileDiskCost.Args[0].Value = profile.DiskCost.ToString("c4");
                }
                trCpuCost.Visible = true;
                CostProfileCpuCost.Args[0].Value = profile.CpuCost.ToString("c4");
            }
            else
            {
                trCostDesc.Visible = false;
                trHostCost.Visible = false;
                trStorageCost.Visible = false;
                trCpuCost.Visible = false;
            }
            // Runs in both branches, so DiskCost returns to 0 whenever no profile is selected, and
            // it stores the disk cost even for physical machines.
            DiskCost = profile != null ? profile.DiskCost : 0;
        }
    }
}
