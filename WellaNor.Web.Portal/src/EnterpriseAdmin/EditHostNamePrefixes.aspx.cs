/*
 * Edits host name prefixes in a grid. Each prefix has a machine number length and a next machine
 * number. The grid's list is cached in session state and cleared on the first request. OnLoad puts
 * the service context into a field that every row handler uses. Inserts, updates and deletes go to
 * that context and are then copied into the cached list before the grid is rebound. In popup mode
 * the grid allows a focused row, and the OK button returns the ID and text of the focused prefix.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Web;
using DevExpress.Web.Data;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Web.Controls;

namespace WellaNor.Web.EnterpriseAdmin
{
    public class EditHostNamePrefixes : VmpsPage
    {
        #region Private Members

        private const string PrefixGridSessionKey = "PREFIX_GRID_DATASOURCE";

        /// <summary>
        /// Null until OnLoad sets it on each request; the row handlers all read it.
        /// </summary>
        private WellaNor.ManagementModel.ManagementModelEntities context;
        #endregion

        protected GridView prefixGrid;


        /// <summary>
        /// Checks the prefix against the cached list with case counting, and skips the edited row
        /// by its ID. It then checks that the next number fits. NextMachineNo 1234 has 4 digits, so
        /// a MachineNumberLength of 3 sets an error, while 4 or more passes.
        /// </summary>
        protected void prefixGrid_RowValidating(object sender, ASPxDataValidationEventArgs e)
        {
            HostNamePrefix existingHostNamePrefix =
                ((List<HostNamePrefix>)Session[PrefixGridSessionKey]).Where(hnp => hnp.MachinePrefix == e.NewValues["MachinePrefix"].ToString()).FirstOrDefault();
            if (existingHostNamePrefix != null)
            {
                if (e.IsNewRow || existingHostNamePrefix.HostnamePrefixID != new Guid(e.Keys["HostnamePrefixID"].ToString()))
                {
                    e.Errors[this.prefixGrid.Columns["MachinePrefix"]] = Resources.Messages.NameAlreadyInUse;
                }
            }

            int currentMachineNumberLength = e.NewValues["NextMachineNo"].ToString().Length;
            // int.Parse throws on a blank or non-numeric length instead of setting a grid error.
            int machineNumberLength = int.Parse(e.NewValues["MachineNumberLength"].ToString());
            if (machineNumberLength < currentMachineNumberLength)
            {
                e.Errors[this.prefixGrid.Columns["NextMachineNo"]] = Resources.Messages.NextMachineNumberToBig;
            }
        }


        protected void prefixGrid_RowInserting(object sender, ASPxDataInsertingEventArgs e)
        {
            HostNamePrefix hostNamePrefix = new HostNamePrefix() { HostnamePrefixID = Guid.NewGuid() };
            this.FillHostNamePreix(hostNamePrefix, e.NewValues);
            this.context.AddToHostNamePrefixes(hostNamePrefix);
            this.context.SaveChanges();
            var dataSource = Session[PrefixGridSessionKey] as List<HostNamePrefix>;
            dataSource.Add(hostNamePrefix);
            Session[PrefixGridSessionKey] = dataSource;
            this.BindDataGrid();
            e.Cancel = true;
            this.prefixGrid.CancelEdit();
            // After the rebind, SetVisibleIndex is called with the new prefix's ID.
            this.prefixGrid.SetVisibleIndex(hostNamePrefix.HostnamePrefixID);
        }


        /// <summary>
        /// Both numbers use int.Parse, which throws on blank or non-numeric input, and the prefix
        /// value must not be null.
        /// </summary>
        private void FillHostNamePreix(HostNamePrefix hostNamePrefix, OrderedDictionary newValues)
        {
            hostNamePrefix.MachinePrefix = newValues["MachinePrefix"].ToString();
            hostNamePrefix.MachineNumberLength = int.Parse(newValues["MachineNumberLength"].ToString());
            hostNamePrefix.NextMachineNo = int.Parse(newValues["NextMachineNo"].ToString());
        }


        /// <summary>
        /// Refuses deletion while any provisioning group uses the prefix, and puts the group count
        /// into the message. Expand loads those groups so they can be counted.
        /// </summary>
        protected void prefixGrid_RowDeleting(object sender, ASPxDataDeletingEventArgs e)
        {
            var hostNamePrefixID = new Guid(e.Keys["HostnamePrefixID"].ToString());
            var prefix = this.context.HostNamePrefixes.Expand(hnp => hnp.ProvisioningGroups).Where(hnp =>hnp.HostnamePrefixID == hostNamePrefixID).First();
            int prefixCount = prefix.ProvisioningGroups.Count();
            if (prefixCount == 0)
            {
                this.context.DeleteObject(prefix);
                this.context.SaveChanges();
                var dataSource = Session[PrefixGridSessionKey] as List<HostNamePrefix>;
                dataSource.RemoveAt(dataSource.FindIndex(hrp => hrp.HostnamePrefixID == hostNamePrefixID));
                Session[PrefixGridSessionKey] = dataSource;
            }
            else
            {
                throw new InvalidOperationException(String.Format(Resources.Messages.CannotDeleteMachinePrefix, prefixCount));
            }
            this.BindDataGrid();
            e.Cancel = true;
            this.prefixGrid.CancelEdit();
        }


        /// <summary>
        /// Overwrites the stored prefix from the form, saves it, and replaces the cached entry that
        /// has the same ID.
        /// </summary>
        protected void prefixGrid_RowUpdating(object sender, ASPxDataUpdatingEventArgs e)
        {
            Guid hostNamePrefixID = new Guid(e.Keys["HostnamePrefixID"].ToString());

            HostNamePrefix hostNamePrefix = this.context.HostNamePrefixes.Where(hnp => hnp.HostnamePrefixID == hostNamePrefixID).First();
            this.FillHostNamePreix(hostNamePrefix, e.NewValues);
            this.context.UpdateObject(hostNamePrefix);
            this.context.SaveChanges();

            var dataSource = Session[PrefixGridSessionKey] as List<HostNamePrefix>;
            var index = dataSource.FindIndex(hrp =>hrp.HostnamePrefixID == hostNamePrefixID);
            dataSource[index] = hostNamePrefix;
            Session[PrefixGridSessionKey] = dataSource;
            this.BindDataGrid();
            e.Cancel = true;
            this.prefixGrid.CancelEdit();
        }


        /// <summary>
        /// Popup settings are set in Init: focused rows and hot tracking are turned on and the
        /// pager shows 12 rows. GetSelectedPrefix depends on that focused row.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            if (this.IsPopup)
            {
                this.prefixGrid.SettingsBehavior.AllowFocusedRow = true;
                this.prefixGrid.SettingsBehavior.EnableRowHotTrack = true;
                this.prefixGrid.SettingsPager.PageSize = 12;
            }
        }


        /// <summary>
        /// Load Event
        /// </summary>
        /// <param name="e">EventArgs</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.context = this.Context.GetServiceContext<ManagementModelEntities>();
            if (!IsPostBack)
            {
                Session[PrefixGridSessionKey] = null;
            }
            this.BindDataGrid();
        }


        private void BindDataGrid()
        {
            if (Session[PrefixGridSessionKey] == null)
            {
                Session[PrefixGridSessionKey] = this.context.HostNamePrefixes.ToList();
            }
            this.prefixGrid.DataSource = Session[PrefixGridSessionKey] as List<HostNamePrefix>;
            this.prefixGrid.DataBind();
        }


        /// <summary>
        /// Returns the prefix in the focused row, or null when the focused index is below 0.
        /// </summary>
        public WellaNor.ManagementModel.HostNamePrefix GetSelectedPrefix()
        {
            int rowIndex = this.prefixGrid.FocusedRowIndex;
            if (rowIndex < 0)
            {
                return null;
            }
            return this.prefixGrid.GetRow(rowIndex) as WellaNor.ManagementModel.HostNamePrefix;
        }


        /// <summary>
        /// Does nothing when no row is focused. Otherwise it passes the prefix ID and the prefix
        /// text to SubmitPopup.
        /// </summary>
        public override void PopupOkButton_Click()
        {
            WellaNor.ManagementModel.HostNamePrefix hrp = this.GetSelectedPrefix();
            if (hrp != null)
            {
                this.SubmitPopup(hrp.HostnamePrefixID.ToString(), hrp.MachinePrefix);
            }
        }
    }
}
