/*
 * Lets an administrator maintain general cost profiles and storage cost profiles in two editable
 * grids. Each grid binds to a list cached in session state. OnLoad clears that cache on the first
 * request, and the bind methods reload it from the service context when it is empty. Row handlers
 * write inserts, updates and deletes to the service context and copy the same change into the
 * cached list. They then rebind the grid and cancel the grid's own data operation.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Web.UI;
using DevExpress.Web.Data;
using DevExpress.Web.ASPxEditors;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Web.Controls;

namespace WellaNor.Web.EnterpriseAdmin
{
    public class EditCostProfiles : VmpsPage
    {
        private const string CostProfileSessionKey = "COST_PROFILE_DATASTOURCE";
        private const string StorageCostProfileSessionKey = "STORAGECOST_PROFILE_DATASTOURCE";

        protected GridView costGrid;
        protected Controls.Panels.ContentPanelHeaderLinkCell ContentPanelHeaderLinkCell1;
        protected GridView storageGrid;

        /// <summary>
        /// Queries the service context only when the session cache is empty. Otherwise the grid
        /// shows the cached list, which the row handlers keep current.
        /// </summary>
        private void BindDataGrid()
        {
            if (Session[CostProfileSessionKey] == null)
            {
                Session[CostProfileSessionKey] = this.Context.GetServiceContext<ManagementModelEntities>().CostProfiles.ToList();
            }
            this.costGrid.DataSource = Session[CostProfileSessionKey] as List<CostProfile>;
            this.costGrid.DataBind();
        }


        /// <summary>
        /// Works the same way as BindDataGrid, for storage cost profiles under their own session
        /// key.
        /// </summary>
        private void BindStorageDataGrid()
        {
            if (Session[StorageCostProfileSessionKey] == null)
            {
                Session[StorageCostProfileSessionKey] = this.Context.GetServiceContext<ManagementModelEntities>().StorageCostProfiles.ToList();
            }
            this.storageGrid.DataSource = Session[StorageCostProfileSessionKey] as List<StorageCostProfile>;
            this.storageGrid.DataBind();
        }

        /// <summary>
        /// Rejects a name that another profile already uses. When a row is edited, the match may be
        /// that row itself: renaming profile A from Gold to GOLD finds A, the IDs match, and no
        /// error is set. A new row with a taken name always gets the error.
        /// </summary>
        protected void costGrid_RowValidating(object sender, ASPxDataValidationEventArgs e)
        {
            // Names are compared ignoring case, so "Gold" and "gold" count
            // as the same name.
            string newName = e.NewValues["CostProfileName"].ToString().ToLower();
            CostProfile duplicateProfile = 
                this.Context.GetServiceContext<ManagementModelEntities>().CostProfiles.Where(
                    cp => cp.CostProfileName.ToLower() == newName).FirstOrDefault();
            if (duplicateProfile != null)
            {
                if (e.IsNewRow || duplicateProfile.CostProfileID != new Guid(e.Keys["CostProfileID"].ToString()))
                {
                    e.Errors[this.costGrid.Columns["CostProfileName"]] = Resources.Messages.NameAlreadyInUse;
                }
            }
        }


        /// <summary>
        /// Deletes a profile only when no hosts or physical machines refer to it. The Expand calls
        /// load both collections with the profile so they can be counted below.
        /// </summary>
        protected void costGrid_RowDeleting(object sender, ASPxDataDeletingEventArgs e)
        {
            Guid costProfileID = new Guid(e.Keys["CostProfileID"].ToString());

            ManagementModelEntities managementModelEntities = Context.GetServiceContext<ManagementModelEntities>();
            CostProfile costProfile = managementModelEntities.CostProfiles.Expand(cp => cp.Hosts).Expand(cp => cp.PhysicalMachines).Where(cp => cp.CostProfileID == costProfileID).First();

            int objectCount = costProfile.Hosts.Count() + costProfile.PhysicalMachines.Count();
            // Example: one host and two physical machines give a count of 3, so the delete is
            // refused and 3 is put into the message.
            if (objectCount == 0)
            {
                managementModelEntities.DeleteObject(costProfile);
                managementModelEntities.SaveChanges();
                // The cached list is changed by hand after SaveChanges, so the grid drops the row
                // without a new query.
                var dataSource = Session[CostProfileSessionKey] as List<CostProfile>;
                dataSource.RemoveAt(dataSource.FindIndex(cp => cp.CostProfileID == costProfileID));
                Session[CostProfileSessionKey] = dataSource;
            }
            else
            {
                throw new InvalidOperationException(String.Format(Resources.Messages.CannotDeleteCostProfile, objectCount));
            }
            this.BindDataGrid();
            // Setting Cancel stops the grid from applying the delete to its data source itself.
            // CancelEdit then closes any open edit form.
            e.Cancel = true;
            this.costGrid.CancelEdit();
        }


        /// <summary>
        /// Creates the profile with a new GUID key and saves it. The same object is then appended
        /// to the cached list so it appears after the rebind.
        /// </summary>
        protected void costGrid_RowInserting(object sender, ASPxDataInsertingEventArgs e)
        {
            CostProfile costProfile = new CostProfile() { CostProfileID = Guid.NewGuid() };
            this.FillProfile(costProfile, e.NewValues);

            ManagementModelEntities managementModelEntities = Context.GetServiceContext<ManagementModelEntities>();
            managementModelEntities.AddToCostProfiles(costProfile);
            managementModelEntities.SaveChanges();
            var dataSource = Session[CostProfileSessionKey] as List<CostProfile>;
            dataSource.Add(costProfile);
            Session[CostProfileSessionKey] = dataSource;
            this.BindDataGrid();
            e.Cancel = true;
            this.costGrid.CancelEdit();
        }


        /// <summary>
        /// Overwrites the stored profile from the form and saves it, then replaces the cached entry
        /// that has the same ID. First throws if no profile has that ID.
        /// </summary>
        protected void costGrid_RowUpdating(object sender, ASPxDataUpdatingEventArgs e)
        {
            Guid costProfileID = new Guid(e.Keys["CostProfileID"].ToString());

            ManagementModelEntities managementModelEntities = Context.GetServiceContext<ManagementModelEntities>();
            CostProfile costProfile = managementModelEntities.CostProfiles.Where(cp => cp.CostProfileID == costProfileID).First();
            this.FillProfile(costProfile, e.NewValues);
            managementModelEntities.UpdateObject(costProfile);
            managementModelEntities.SaveChanges();

            var dataSource = Session[CostProfileSessionKey] as List<CostProfile>;
            var index = dataSource.FindIndex(cp => cp.CostProfileID == costProfileID);
            dataSource[index] = costProfile;
            Session[CostProfileSessionKey] = dataSource;

            this.BindDataGrid();
            e.Cancel = true;
            this.costGrid.CancelEdit();
        }


        /// <summary>
        /// The name must be present, because ToString on a null value throws. A missing description
        /// becomes an empty string, and each cost goes through GetCost.
        /// </summary>
        protected void FillProfile(CostProfile costProfile, OrderedDictionary newValues)
        {
            costProfile.CostProfileName = newValues["CostProfileName"].ToString();
            costProfile.CostProfileDescription = (newValues["CostProfileDescription"] == null) ? string.Empty : newValues["CostProfileDescription"].ToString();
            costProfile.MemoryCost = this.GetCost(newValues["MemoryCost"]);
            costProfile.DiskCost = this.GetCost(newValues["DiskCost"]);
            costProfile.CpuCost = this.GetCost(newValues["CpuCost"]);
        }


        /// <summary>
        /// Parses with the current culture and falls back to 0. Null gives 0 and "12.5" gives 12.5.
        /// Text that does not parse also gives 0, because TryParse sets the out value to 0 when it
        /// fails.
        /// </summary>
        protected decimal GetCost(object value)
        {
            decimal cost = 0;
            if (value != null)
            {
                decimal.TryParse(value.ToString(), out cost);
            }
            return cost;
        }


        /// <summary>
        /// Applies the same duplicate-name rule as for cost profiles, on Name without regard to
        /// case, and skips the edited row by its Id.
        /// </summary>
        protected void storageGrid_RowValidating(object sender, ASPxDataValidationEventArgs e)
        {
            StorageCostProfile duplicateProfile =
                this.Context.GetServiceContext<ManagementModelEntities>().StorageCostProfiles.Where(
                    cp => cp.Name.ToLower() == e.NewValues["Name"].ToString().ToLower()).FirstOrDefault();
            if (duplicateProfile != null)
            {
                if (e.IsNewRow || duplicateProfile.Id != new Guid(e.Keys["Id"].ToString()))
                {
                    e.Errors[this.storageGrid.Columns["Name"]] = Resources.Messages.NameAlreadyInUse;
                }
            }
        }


        /// <summary>
        /// Refuses the delete while any host-to-storage link uses this profile. Otherwise it
        /// removes the profile from the service context and from the cached list.
        /// </summary>
        protected void storageGrid_RowDeleting(object sender, ASPxDataDeletingEventArgs e)
        {
            Guid costProfileID = new Guid(e.Keys["Id"].ToString());

            ManagementModelEntities managementModelEntities = Context.GetServiceContext<ManagementModelEntities>();
            StorageCostProfile costProfile = managementModelEntities.StorageCostProfiles.Expand(cp => cp.HostToStorages).Where(cp => cp.Id == costProfileID).First();

            int objectCount = costProfile.HostToStorages.Count();
            if (objectCount == 0)
            {
                managementModelEntities.DeleteObject(costProfile);
                managementModelEntities.SaveChanges();
                var dataSource = Session[StorageCostProfileSessionKey] as List<StorageCostProfile>;
                dataSource.RemoveAt(dataSource.FindIndex(cp => cp.Id == costProfileID));
                Session[StorageCostProfileSessionKey] = dataSource;
            }
            else
            {
                throw new InvalidOperationException(String.Format(Resources.Messages.CannotDeleteCostProfile, objectCount));
            }
            this.BindStorageDataGrid();
            e.Cancel = true;
            this.storageGrid.CancelEdit();
        }


        protected void storageGrid_RowInserting(object sender, ASPxDataInsertingEventArgs e)
        {
            StorageCostProfile costProfile = new StorageCostProfile() { Id = Guid.NewGuid() };
            this.FillStorageProfile(costProfile, e.NewValues);

            ManagementModelEntities managementModelEntities = Context.GetServiceContext<ManagementModelEntities>();
            managementModelEntities.AddToStorageCostProfiles(costProfile);
            managementModelEntities.SaveChanges();
            var dataSource = Session[StorageCostProfileSessionKey] as List<StorageCostProfile>;
            dataSource.Add(costProfile);
            Session[StorageCostProfileSessionKey] = dataSource;
            this.BindStorageDataGrid();
            e.Cancel = true;
            this.storageGrid.CancelEdit();
        }


        protected void storageGrid_RowUpdating(object sender, ASPxDataUpdatingEventArgs e)
        {
            Guid costProfileID = new Guid(e.Keys["Id"].ToString());

            ManagementModelEntities managementModelEntities = Context.GetServiceContext<ManagementModelEntities>();
            StorageCostProfile costProfile = managementModelEntities.StorageCostProfiles.Where(cp => cp.Id == costProfileID).First();
            this.FillStorageProfile(costProfile, e.NewValues);
            managementModelEntities.UpdateObject(costProfile);
            managementModelEntities.SaveChanges();

            var dataSource = Session[StorageCostProfileSessionKey] as List<StorageCostProfile>;
            var index = dataSource.FindIndex(cp => cp.Id == costProfileID);
            dataSource[index] = costProfile;
            Session[StorageCostProfileSessionKey] = dataSource;

            this.BindStorageDataGrid();
            e.Cancel = true;
            this.storageGrid.CancelEdit();
        }


        /// <summary>
        /// Storage profiles hold only a name, a description and a disk cost, and the same null
        /// rules as in FillProfile apply.
        /// </summary>
        protected void FillStorageProfile(StorageCostProfile costProfile, OrderedDictionary newValues)
        {
            costProfile.Name = newValues["Name"].ToString();
            costProfile.Description = (newValues["Description"] == null) ? string.Empty : newValues["Description"].ToString();
            costProfile.DiskCost = this.GetCost(newValues["DiskCost"]);
        }


        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // A first request starts with empty caches, so both lists are reloaded. Postbacks keep
            // the cached lists, which hold the edits the handlers made.
            if (!IsPostBack)
            {
                Session[CostProfileSessionKey] = null;
                Session[StorageCostProfileSessionKey] = null;
            }
            // Binding runs on every load, so each row handler finds its cached list already in
            // session.
            BindDataGrid();
            BindStorageDataGrid();
        }
    }
}
