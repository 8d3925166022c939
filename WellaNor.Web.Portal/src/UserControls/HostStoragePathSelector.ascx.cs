using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Web.ASPxGridView;
using WellaNor.ManagementModel;
using WellaNor.Web.Controls;
using WellaNor.Repository;
using System.Web;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxEditors;
using System.Data.Services.Client;

namespace WellaNor.Web.UserControls
{
    /// <summary>
    /// This lists the host's storage paths for one host reservation. It reads the user's selections
    /// back from the grid row controls and saves the endpoint links for the host's storages.
    /// </summary>
    public class HostStoragePathSelector : System.Web.UI.UserControl
    {
        /// <summary>
        /// The control id to be stored in a hidden field
        /// </summary>
        private const string HiddenHostToStorageIdControlId = "HiddenHostToStorageID";

        /// <summary>
        /// The control id to be stored in a hidden field
        /// </summary>
        private const string HiddenHostReservationToStorageIdControlId = "HiddenHostReservationToStorageID";

        /// <summary>
        /// The control id for the check to turn storage on or off
        /// </summary>
        private const string CheckSelectedControlId = "CheckSelected";

        /// <summary>
        /// The control id for the check to disable storage
        /// </summary>
        private const string CheckDisabledControlId = "CheckDisabled";

        /// <summary>
        /// The control id for the text box containing the priority of the storage
        /// </summary>
        private const string SpinPriorityControlId = "SpinPriority";

        /// <summary>
        /// The control id for the host storage endpoint dropdown control.
        /// </summary>
        private const string CmbEndpointControlId = "cmbEndpoint";

        /// <summary>
        /// The control id for the StorageReservedByCurReservation spinner control.
        /// </summary>
        private const string SpinStorageResByCurReservationControlId = "SpinStorageResByCurReservation";

        /// <summary>
        /// The storages available to be selected
        /// </summary>
        private List<HostToStorage> hostToStorages;

        /// <summary>
        /// Is the control initialized and ready to bind
        /// </summary>
        private bool isInitialized;

        /// <summary>
        /// The datasource for the grid
        /// </summary>
        private List<HostStoragePathSelectorView> hostToStorageViews;

        /// <summary>
        /// List of possible NetApp Corporation endpoints this Storage can export through
        /// </summary>
        private List<DevExpress.Web.ASPxEditors.ListEditItem> netappEndpointItems;

        /// <summary>
        /// The Host Reservation ID for the reservation this control corresponds to
        /// </summary>
        private Guid hostReservationId;

        private string InterfaceType { get; set; }

        #region Properties

        /// <summary>
        /// The selected host this control is working upon
        /// </summary>
        public Host Host { get; set; }

        /// <summary>
        /// The storages available to be selected
        /// </summary>
        public List<HostToStorage> HostToStorages
        {
            get
            {
                return hostToStorages;
            }
            set
            {
                hostToStorages = value;
                // Changing the input marks the control as stale, so the next DataBind rebuilds the
                // views.
                isInitialized = false;
            }
        }

        /// <summary>
        /// The ID of the HostReservation this control is working on.
        /// </summary>
        public Guid HostReservationID
        {
            get
            {
                return hostReservationId;
            }
            set
            {
                hostReservationId = value;
                // Same reason as HostToStorages: the views depend on the reservation ID, so they
                // must be rebuilt.
                isInitialized = false;
            }
        }

        #endregion Properties

        #region Public Methods

        /// <summary>
        /// Bind the grid to the view
        /// </summary>
        public override void DataBind()
        {
            // Initialize runs only after the inputs have changed or before the first bind, so
            // repeated binds reuse the views.
            if (!isInitialized)
            {
                Initialize();
            }
            StorageSelectionGrid.DataSource = hostToStorageViews.OrderBy(htsv => htsv.StoragePath);
            // The page size equals the row count, so all paths show on one page. GetSettings
            // depends on this because it reads row controls by visible index.
            StorageSelectionGrid.SettingsPager.PageSize = hostToStorageViews.Count;
            // The endpoint column is shown only for vSphere hosts when FlexClone provisioning is
            // enabled. With a null InterfaceType it stays hidden.
            bool isMgmtEndpointSupported = (InterfaceType == "vSphere")
                && ManagementModelCache.GetAppAppearance().EnableFlexCloneProvisioning;
            StorageSelectionGrid.Columns["ManagementEndpointId"].Visible = isMgmtEndpointSupported;
            StorageSelectionGrid.Columns["Free"].Visible = !Web.Controls.Helper.HasUnlimitedResources(Host);
            StorageSelectionGrid.ClearSessionObject();
            base.DataBind();
        }

        /// <summary>
        /// Sets the current host reservation ID to empty Guid and rebinds.
        /// This method is called by the form when a new reservation
        /// is being created and needs to clear out the existing
        /// host reservation to storages.
        /// </summary>
        public void RemoveHostReservationIDAndRebind()
        {
            // The views are rebuilt from the current inputs before the reservation data is
            // stripped from them.
            Initialize();
            // remove the current host reservation to storage if any
            foreach (var hostToStorageView in hostToStorageViews)
            {
                // new Guid() equals Guid.Empty, so the hidden field will hold the empty ID and the
                // row counts as having no existing link.
                hostToStorageView.HostReservationToStorageID = new Guid();
                hostToStorageView.StorageAllocatedByCurrentReservation = 0;
            }
            // Clearing the ID makes later Initialize calls use the view constructor that has no
            // reservation.
            hostReservationId = new Guid();
            DataBind();
        }

        /// <summary>
        /// Set the text to display as an error message
        /// </summary>
        /// <param name="message">The message to display</param>
        public void ShowErrorMessage(string message)
        {
            string errorMessage = string.Format("<font style=\"color:red;\">&nbsp;&nbsp;<img src=\"../images/icon_exclamation.png\"/>&nbsp;{0}</font>", message);
            litError.Text = errorMessage;
        }

        /// <summary>
        /// Get the selections made on this control
        /// </summary>
        /// <returns>The selections in a format that is easy to handle passing to the service</returns>
        public List<HostStoragePathSelected> GetSettings()
        {
            List<HostStoragePathSelected> result = new List<HostStoragePathSelected>();

            // loop through all the rows in the grid, looking for checkboxes that are checked
            for (int i = 0; i < StorageSelectionGrid.VisibleRowCount; i++)
            {
                HostStoragePathSelected item = new HostStoragePathSelected();

                // get the HostToStorageID
                var hiddenHostToStorageId = StorageSelectionGrid.FindRowCellTemplateControl(i, null, HiddenHostToStorageIdControlId) as HiddenField;
                if (hiddenHostToStorageId != null && !string.IsNullOrEmpty(hiddenHostToStorageId.Value))
                {
                    item.HostToStorageID = new Guid(hiddenHostToStorageId.Value);
                }

                var hiddenHostReservationToStorageId = StorageSelectionGrid.FindRowCellTemplateControl(i, null, HiddenHostReservationToStorageIdControlId) as HiddenField;
                if (hiddenHostReservationToStorageId != null && !string.IsNullOrEmpty(hiddenHostReservationToStorageId.Value))
                {
                    item.HostReservationToStorageID = new Guid(hiddenHostReservationToStorageId.Value);
                }

                // toggle whether we create the HostReservationToStorage or not
                var checkSelectedEdit = StorageSelectionGrid.FindRowCellTemplateControl(i, null, CheckSelectedControlId) as ASPxCheckBox;
                // This assumes every row has the select checkbox. Other controls such as priority,
                // disabled and endpoint are optional and checked for null.
                item.Selected = checkSelectedEdit.Checked;

                // get the StorageReservedByCurrentReservation value
                var spinStorageReservedEdit = StorageSelectionGrid.FindRowCellTemplateControl(i, null, SpinStorageResByCurReservationControlId) as ASPxSpinEdit;

                // An empty spinner gives null, meaning no reserved amount was entered. int.Parse
                // throws if the value is not a whole number.
                item.StorageReservedByCurrentReservation = (spinStorageReservedEdit.Value != null)
                                                           ? (int?)int.Parse(spinStorageReservedEdit.Value.ToString())
                                                           : null;

                // get the value of the priority edit box
                var priority = StorageSelectionGrid.FindRowCellTemplateControl(i, null, SpinPriorityControlId) as ASPxSpinEdit;
                if (priority != null)
                {
                    // An empty priority becomes 0.
                    item.Priority = priority.Value == null ? 0 : int.Parse(priority.Value.ToString());
                }

                var disabled = StorageSelectionGrid.FindRowCellTemplateControl(i, null, CheckDisabledControlId) as ASPxCheckBox;
                if (disabled != null)
                {
                    item.Disabled = disabled.Checked;
                }

                var cmbEndpoint = StorageSelectionGrid.FindRowCellTemplateControl(i, null, CmbEndpointControlId) as ASPxComboBox;
                // A missing combo or no selection gives Guid.Empty, the same as choosing None.
                item.ManagementEndpointId = (cmbEndpoint != null && cmbEndpoint.SelectedItem != null) 
                                            ? new Guid(cmbEndpoint.SelectedItem.Value.ToString())
                                            : Guid.Empty;

                result.Add(item);
            }

            return result;
        }

        /// <summary>
        /// Requests from the service layer and updates all storages for the passed in host with new
        /// management endpoint values based on current user dropdown selections.
        /// </summary>
        /// <param name="hostID">The host we are updating.</param>
        public void UpdateEndpoints(Guid hostID)
        {
            var entityContext = Context.GetServiceContext<ManagementModelEntities>();
            var hostToStorageQuery = entityContext.HostToStorage.Expand(hts => hts.Storage.ManagementEndpoint)
                                                                .Where(hts => hts.Host.HostID == hostID);
            var mgmtEndpoint = entityContext.ManagementEndpoints;
            var netappEndpoints = mgmtEndpoint.Where(me => me.InterfaceType == "NetAppOnTapp")
                                              .ToList();
            // Enumerating the query runs it against the service. Each storage is only marked as
            // changed here, and everything is sent in a single SaveChanges call at the end.
            foreach (var hostToStorage in hostToStorageQuery)
            {
                var cmbEndpoint = StorageSelectionGrid.FindRowCellTemplateControlByKey(hostToStorage.HostToStorageID,
                    StorageSelectionGrid.Columns["Endpoint"] as GridViewDataColumn, "cmbEndpoint") as ASPxComboBox;
                // The combo value holds a Guid as a string. The None item inserted in Initialize
                // carries Guid.Empty.
                Guid endpointID = new Guid(cmbEndpoint.Value.ToString());
                // The link is cleared first, so choosing the None item (Guid.Empty) leaves the
                // storage with no endpoint. An ID that matches no NetAppOnTapp endpoint makes
                // FirstOrDefault return null, so the link also stays cleared.
                entityContext.SetLink(hostToStorage.Storage, s => s.ManagementEndpoint, null);
                if (endpointID != Guid.Empty)
                {
                    entityContext.SetLink(hostToStorage.Storage, s => s.ManagementEndpoint, netappEndpoints.Where(nep => nep.ManagementEndpointID == endpointID).FirstOrDefault());
                }
                entityContext.UpdateObject(hostToStorage.Storage);
            }
            entityContext.SaveChanges();
        }

        #endregion Public Methods

        #region Grid Events

        /// <summary>
        /// Override the default values for the check boxes.
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The event args</param>
        protected void Grid_RowCreated(object sender, ASPxGridViewTableRowEventArgs e)
        {
            // Rows can be created before Initialize has built the views; those rows are skipped
            // here.
            if (e.RowType == GridViewRowType.Data && hostToStorageViews != null)
            {
                var hiddenHostToStorageId = StorageSelectionGrid.FindRowCellTemplateControl(e.VisibleIndex, null, HiddenHostToStorageIdControlId) as HiddenField;
                // The controls are filled only while the hidden field is still empty, so values
                // the user has already posted back are not overwritten by the stored view data.
                if (String.IsNullOrEmpty(hiddenHostToStorageId.Value))
                {
                    // The grid key is the HostToStorageID, so it picks out the matching view row.
                    var view = hostToStorageViews.Where(htsv => htsv.HostToStorageID == new Guid(e.KeyValue.ToString())).FirstOrDefault();

                    var hiddenHostReservationToStorageId = StorageSelectionGrid.FindRowCellTemplateControl(e.VisibleIndex, null, HiddenHostReservationToStorageIdControlId) as HiddenField;

                    // the checkbox for selecting the row
                    var checkSelectedEdit = StorageSelectionGrid.FindRowCellTemplateControl(e.VisibleIndex, null, CheckSelectedControlId) as ASPxCheckBox;

                    var spinStorageReservedByCurReservation = StorageSelectionGrid.FindRowCellTemplateControl(e.VisibleIndex, null, SpinStorageResByCurReservationControlId) as Spinner;

                    // the text box containing the priority
                    var priorityEdit = StorageSelectionGrid.FindRowCellTemplateControl(e.VisibleIndex, null, SpinPriorityControlId) as ASPxSpinEdit;

                    var disabledCheckbox = StorageSelectionGrid.FindRowCellTemplateControl(e.VisibleIndex, null, CheckDisabledControlId) as ASPxCheckBox;

                    var cmbEndpoint = StorageSelectionGrid.FindRowCellTemplateControl(e.VisibleIndex, null, CmbEndpointControlId) as ASPxComboBox;

                    // store the hostToStorageID and the hostReservationToStorageID in the hidden fields
                    hiddenHostToStorageId.Value = view.HostToStorageID.ToString();
                    hiddenHostReservationToStorageId.Value = view.HostReservationToStorageID.ToString();

                    checkSelectedEdit.Checked = view.Selected;
                    spinStorageReservedByCurReservation.Value = view.StorageReservedByCurrentReservation;
                    spinStorageReservedByCurReservation.AllowUnlimited = Web.Controls.Helper.HasUnlimitedResources(Host);

                    // set the priority value
                    if (priorityEdit != null)
                    {
                        priorityEdit.Value = view.Priority;
                    }

                    if (disabledCheckbox != null)
                    {
                        disabledCheckbox.Checked = view.Disabled;
                    }

                    if (cmbEndpoint != null)
                    {
                        cmbEndpoint.DataSource = netappEndpointItems;
                        cmbEndpoint.DataBind();
                        cmbEndpoint.SelectedIndex = cmbEndpoint.Items.IndexOfValue(view.ManagementEndpointId.ToString());

                        // Prevent host endpoint from being changed if any reservations are using the HostToStorage.
                        var hostToStorage = HostToStorages.Where(hts => hts.HostToStorageID == view.HostToStorageID).First();
                        // This counts links from reservations other than the current one. If there
                        // is at least one, the endpoint is locked, because changing it would
                        // affect those reservations.
                        int numOtherReservationsUsingHost = hostToStorage.HostReservationToStorages
                                                                         .Where(hrts => hrts.HostReservation.HostReservationID != HostReservationID).Count();
                        if (numOtherReservationsUsingHost > 0)
                        {
                            cmbEndpoint.Enabled = false;
                            cmbEndpoint.ToolTip = string.Format(Resources.HelpText.Tooltip_EndpointUsedInReservations, numOtherReservationsUsingHost);
                        }
                    }
                }
            }
        }
        #endregion Grid Events

        #region Private Members

        /// <summary>
        /// Initialize the control so it can databind
        /// </summary>
        private void Initialize()
        {
            // clear any old error messages
            this.litError.Text = string.Empty;

            hostToStorageViews = new List<HostStoragePathSelectorView>();
            if (HostToStorages != null)
            {
                // create the view from the hostToStorages list
                InterfaceType = HostToStorages.Count > 0 && hostToStorages[0].Host.ManagementEndpoint != null
                                ? hostToStorages[0].Host.ManagementEndpoint.InterfaceType
                                : null;
                foreach (HostToStorage hostToStorage in HostToStorages)
                {
                    // With an empty reservation ID the view is built without reservation data,
                    // which is the case for a new reservation.
                    if (HostReservationID != Guid.Empty)
                    {
                        hostToStorageViews.Add(new HostStoragePathSelectorView(hostToStorage, HostReservationID));
                    }
                    else
                    {
                        hostToStorageViews.Add(new HostStoragePathSelectorView(hostToStorage));
                    }
                }
            }
            var query = Context.GetServiceContext<ManagementModelEntities>().ManagementEndpoints
                               .Where(me => me.InterfaceType == "NetAppOnTapp")
                               .OrderBy(me => me.ManagementEndpointName);
            var netappEndpoints = query.ToList();
            netappEndpointItems = netappEndpoints.Select(ne => new DevExpress.Web.ASPxEditors.ListEditItem(ne.ManagementEndpointName, ne.ManagementEndpointID)).ToList();
            // The None entry goes at index 0 with Guid.Empty. GetSettings and UpdateEndpoints both
            // treat Guid.Empty as meaning no endpoint.
            netappEndpointItems.Insert(0, new DevExpress.Web.ASPxEditors.ListEditItem(Resources.Labels.None, Guid.Empty));
            isInitialized = true;
        }

        #endregion Private Members

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divHeader;

        protected global::WellaNor.Web.Controls.Literal lblAdd;

        protected global::System.Web.UI.WebControls.Literal litError;

        protected global::WellaNor.Web.Controls.GridView StorageSelectionGrid;

    }
}
