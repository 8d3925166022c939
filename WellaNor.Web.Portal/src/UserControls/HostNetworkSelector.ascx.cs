/*
 * Server-side code for a user control that lists host NICs in a repeater. Each row has a selection
 * checkbox and, when the static IPv4 service is enabled, a network-profile combo box. The caller
 * supplies nicList, plus reservationNicList for IsNICReserved. On the first request,
 * RebindDataSource loads profiles, maps each NIC id to its profile for the reservation named in
 * the query string, and binds the repeater. NetworkRepeater_ItemDataBound then fills each combo
 * and preselects the mapped profile. After a postback, GetSelectedNetworkPaths and
 * UpdateNetworkProfiles read the checked rows back out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using WellaNor.Web.Controls;
using WellaNor.ManagementModel;
using WellaNor.Web.UserControls;
using WellaNor.Repository;
using Resources;
using DevExpress.Web.ASPxEditors;
using System.Data.Services.Client;

namespace WellaNor.Web.UserControls
{
    public class HostNetworkSelector : UserControl
    {
        public Guid HostReservationID { get; set; } 
        public List<HostNic> nicList { get; set; }
        public List<HostNic> reservationNicList { get; set; }
        /// <summary>
        /// Keyed by HostNicID. A value may be null when the NIC's reservation link has no profile.
        /// It is filled only in RebindDataSource, before that method binds the repeater.
        /// </summary>
        protected Dictionary<Guid, StaticIPv4NetworkProfile> hostNicToNetworkProfileMap;
        protected List<StaticIPv4NetworkProfile> networkProfiles;

        protected ManagementModelEntities managementContext = null;

        protected HtmlGenericControl divHeader;
        protected WellaNor.Web.Controls.Literal lblAdd;
        protected WellaNor.Web.Controls.Literal lnkCreateNewNetworkProfile;
        protected System.Web.UI.WebControls.Literal litError;
        protected Repeater NetworkRepeater;
        protected HtmlTable noData;
        protected HtmlTableRow Tr1;
        protected System.Web.UI.WebControls.Literal Literal1;

        /// <summary>
        /// Creates the service context on first use and reuses it for the rest of this control
        /// instance.
        /// </summary>
        private ManagementModelEntities Ctx
        {
            get
            {
                if (managementContext == null)
                {
                    managementContext = Context.GetServiceContext<ManagementModelEntities>(new string[0]);
                }
                return managementContext;
            }
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // Only the noData subtree is themed here. Repeater rows are themed as they are
            // created, in NetworkRepeater_ItemCreated.
            HostMemorySelector.UpdateThemeClasses(noData, Page.StyleSheetTheme);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                RebindDataSource();
            }

            // Runs on every request, postbacks included. Clearing litError here means a message
            // from ShowErrorMessage only shows for the request that set it after this point.
            lnkCreateNewNetworkProfile.Visible = CanShowNetworkProfiles();
            litError.Text = String.Empty;
        }

        protected void NetworkRepeater_ItemCreated(object sender, RepeaterItemEventArgs e)
        {
            // Passes true so literal markup inside the row templates also gets the theme name.
            HostMemorySelector.UpdateThemeClasses(e.Item, Page.StyleSheetTheme, true);
        }

        protected void NetworkRepeater_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            HtmlTableCell tdNetworkName = e.Item.FindControl("tdNetworkProfile") as HtmlTableCell;
            // When profiles are disabled, the profile cell is hidden and the path cell is widened
            // to 450px to fill its space.
            if (tdNetworkName != null && !CanShowNetworkProfiles())
            {
                HtmlTableCell tdNetworkPath = e.Item.FindControl("tdNetworkPath") as HtmlTableCell;
                tdNetworkPath.Style[HtmlTextWriterStyle.Width] = "450px";
                tdNetworkName.Visible = false;
            }
            
            // Header, footer and separator items have no combo box or NIC id, so they are skipped.
            if (e.Item.ItemType == ListItemType.AlternatingItem || e.Item.ItemType == ListItemType.Item)
            {
                ASPxComboBox dropDown = e.Item.FindControl("ddlNetworkProfiles") as ASPxComboBox;
                HiddenField hf = (HiddenField)e.Item.FindControl("hfHostNetworkID");
                // The hidden field holds the NIC id. A value that is not a valid Guid makes the
                // constructor throw.
                Guid nicID = new Guid(hf.Value.ToString());

                if (dropDown.Visible)
                {
                    dropDown.DataSource = networkProfiles;
                    dropDown.DataBind();
                    // NICs with no link row keep the combo's default selection. A null profile
                    // selects index 0, which is the empty entry added in RebindDataSource.
                    if (hostNicToNetworkProfileMap.Keys.Contains(nicID))
                    {
                        int selectedIndex = hostNicToNetworkProfileMap[nicID] == null ? 0 : dropDown.Items.IndexOfText(hostNicToNetworkProfileMap[nicID].StaticIPv4NetworkProfileName);
                        dropDown.SelectedIndex = selectedIndex;
                    }
                }
            }
        }

        public void RebindDataSource()
        {
            // An id in the query string replaces any HostReservationID the caller set.
            if (!String.IsNullOrEmpty(Request.QueryString["HostReservationID"]))
            {
                HostReservationID = new Guid(Request.QueryString["HostReservationID"]);
            }

            if (nicList == null)
            {
                nicList = new List<HostNic>();
            }

            // nicList is non-null at this point, so the no-data table shows exactly when the list
            // is empty.
            noData.Visible = nicList == null || nicList.Count == 0;
            networkProfiles = Ctx.StaticIPv4NetworkProfiles.ToList();

            //Add an empty network profile to the list
            networkProfiles.Insert(0, new StaticIPv4NetworkProfile
            {
                ID = Guid.Empty,
                StaticIPv4NetworkProfileName = String.Empty
            });

            if (!String.IsNullOrEmpty(Request.QueryString["HostReservationID"]))
            {
                HostReservationID = new Guid(Request.QueryString["HostReservationID"]);
            }

            hostNicToNetworkProfileMap = new Dictionary<Guid, StaticIPv4NetworkProfile>();

            // Guid.Empty means there is no reservation to load, so the map stays empty and no
            // combo gets a preselection.
            if (HostReservationID != Guid.Empty)
            {
                // ToDictionary throws if the same NIC appears twice for this reservation.
                hostNicToNetworkProfileMap = Ctx.HostNicToReservations.Expand(hntr => hntr.HostNic).Expand(hntr => hntr.StaticIPv4NetworkProfile).Where(hntr => hntr.HostReservationID == HostReservationID)
                    .ToDictionary(hntr => hntr.HostNic.HostNicID, hntr => hntr.StaticIPv4NetworkProfile);
            }
            else
            {
                hostNicToNetworkProfileMap = new Dictionary<Guid, StaticIPv4NetworkProfile>();
            }

            // Rows are shown sorted by NetworkName.
            NetworkRepeater.DataSource = nicList == null ? new List<HostNic>() : nicList.OrderBy(nic => nic.NetworkName).ToList();
            NetworkRepeater.DataBind();
        }

        public void ShowErrorMessage(String message)
        {
            // Shows the message in red after an exclamation icon. It is cleared again on the next
            // Page_Load.
            litError.Text = String.Format("<font style=\"color:red;\">&nbsp;&nbsp;<img src=\"../images/icon_exclamation.png\"/>&nbsp;{0}</font>", message);
        }

        public Boolean IsNICReserved(Guid nicID)
        {
            Boolean reserved = false;

            // A null or empty list means no NIC is reserved.
            if (reservationNicList != null && 0 < reservationNicList.Count)
            {
                var hostNIC = reservationNicList.Find(h => h.HostNicID == nicID);
                if (hostNIC != null)
                {
                    reserved = true;
                }
            }

            return reserved;
        }

        public List<HostNic> GetSelectedNetworkPaths(Host hostFull)
        {
            List<HostNic> selectedPaths = new List<HostNic>();

            // Returns an empty list when the host has no NICs. Checked rows whose id is not among
            // hostFull's NICs are skipped.
            if (hostFull != null && hostFull.HostNics != null && 0 < hostFull.HostNics.Count())
            {
                foreach (RepeaterItem item in NetworkRepeater.Items)
                {
                    ASPxCheckBox checkbox = (ASPxCheckBox)item.FindControl("cboSelected");
                    
                    if (checkbox != null && checkbox.Checked)
                    {
                        HiddenField hostNicIDHiddenField = (HiddenField)item.FindControl("hfHostNetworkID");
                        
                        if (hostNicIDHiddenField != null)
                        {
                            Guid hostNicID = new Guid(hostNicIDHiddenField.Value.ToString());
                            HostNic nic = hostFull.HostNics.Where(n => n.HostNicID == hostNicID).FirstOrDefault();
                            
                            if (nic != null)
                            {
                                selectedPaths.Add(nic);
                            }
                        }
                    }
                }
            }

            return selectedPaths;
        }

        public void UpdateNetworkProfiles(ManagementModelEntities context, System.Collections.ObjectModel.Collection<HostNicToReservation> hostNicToReservations)
        {
            // Profiles are reloaded from the supplied context so the profile being linked belongs
            // to the same context as the link row. This list has no empty entry, so the empty
            // selection is handled by the Guid.Empty check below.
            networkProfiles = context.StaticIPv4NetworkProfiles.ToList();

            foreach (RepeaterItem item in NetworkRepeater.Items)
            {
                if (item.ItemType == ListItemType.AlternatingItem || item.ItemType == ListItemType.Item)
                {
                    ASPxCheckBox checkbox = item.FindControl("cboSelected") as ASPxCheckBox;
                    
                    if (checkbox.Checked)
                    {
                        HiddenField hostNicIDHiddenField = (HiddenField)item.FindControl("hfHostNetworkID");
                        Guid hostNicID = new Guid(hostNicIDHiddenField.Value.ToString());
                        ASPxComboBox dropDown = item.FindControl("ddlNetworkProfiles") as ASPxComboBox;
                        // No selection, or the empty entry whose value is Guid.Empty, gives a null
                        // profile, which clears the link.
                        Guid SelectedProfileGuid = dropDown.SelectedItem == null ? Guid.Empty : new Guid(dropDown.SelectedItem.Value.ToString());
                        // First throws if the selected id is not among the reloaded profiles.
                        StaticIPv4NetworkProfile profile = SelectedProfileGuid == Guid.Empty ? null : networkProfiles.Where(np => np.ID == SelectedProfileGuid).First();
                        // Finds the caller's link row for this NIC by HostNicID.
                        HostNicToReservation selectedHNTR = hostNicToReservations.Where(hntr => hntr.HostNicID == hostNicID).FirstOrDefault();
                        selectedHNTR.StaticIPv4NetworkProfile = profile;
                        // SetLink records the navigation change and UpdateObject marks the row as
                        // modified. Nothing is saved here; the caller's context still holds the
                        // pending changes.
                        context.SetLink(selectedHNTR, "StaticIPv4NetworkProfile", profile);
                        context.UpdateObject(selectedHNTR);
                    }
                }
            }
        }

        private bool CanShowNetworkProfiles()
        {
            // The application appearance setting decides both the profile column and the
            // create-profile link.
            var appAppearance = ManagementModelCache.GetAppAppearance();
            return appAppearance.EnableStaticIPv4Service;
        }
    }
}
