/*
 * Edits a list of storage volumes entirely in memory. The list is the grid's own DataSource. The
 * insert, update and delete handlers change that list, then cancel the grid's own operation and
 * close the edit form. Callers read the result through Volumes, IsDirty and ModifiedVolumes.
 * Deleting a saved volume only marks it ToBeDeleted, and row rendering hides those rows. Editor
 * init handlers fill or hide editors per row, validation keeps attached device names unique, and
 * totals are rendered on the server and also passed to client script with the current page's names
 * and volume ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WellaNor.AmazonWSModel;
using WellaNor.Web.Controls;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.Data;
using System.Collections.Specialized;
using DevExpress.Web.ASPxClasses;

namespace WellaNor.Web.UserControls
{
    public class EbsStorageGrid : System.Web.UI.UserControl
    {
        public StorageGridMode Mode { get; set; }

        public bool ReadOnly { get; set; }

        public bool AllowOwnerEdit { get; set; }

        public StorageType StorageType { get; set; }

        public string MachineLocation { get; set; }

        /// <summary>
        /// Session key that holds StorageLimit; because it is a constant, every instance of this
        /// control in the same session reads and writes the same value.
        /// </summary>
        const string sessionkey = "596e3af3-0946-4f6f-87ee-f32225de8441";

        string clientInstanceName;

        protected System.Web.UI.HtmlControls.HtmlGenericControl divHeader;

        protected Literal lblAdd;

        protected GridView storageGrid;

        protected GridViewCommandColumnCustomButton Delete;

        protected System.Web.UI.WebControls.Label StorageTotals;

        public string ClientInstanceName 
        { 
            // Falls back to a default name when none is set; the name becomes the grid's client
            // instance name and is also used in the add link's script, so the two always match.
            get { return clientInstanceName ?? "StorageGrid"; }
            set { clientInstanceName = value; } 
        }

        /// <summary>
        /// Round-trips the limit through session state; a stored value that does not parse as an
        /// int reads as 0.
        /// </summary>
        public int StorageLimit 
        { 
            get 
            { 
                int limit;
                if (int.TryParse(Helper.ToSafeString(Session[sessionkey]), out limit))
                {
                    return limit;
                }
                return 0;
            }
            set
            {
                Session[sessionkey] = value;
            }
        }

        /// <summary>
        /// Starts as the generic remove-row confirmation; OnInit replaces it for EBS storage, and
        /// CustomJSProperties sends it to client script.
        /// </summary>
        private string deleteVolumeWarning = Resources.Messages.ConfirmRemoveRow;
        public string DeleteVolumeWarning
        {
            get
            {
                return deleteVolumeWarning;
            }
            set
            {
                deleteVolumeWarning = value;
            }
        }

        /// <summary>
        /// Get the total size of volumes have been attached.
        /// </summary>
        public decimal AttachedTotalSize
        {
            get
            {
                // Counts every volume flagged ToBeAttached, whether it is new or already attached;
                // e.g. flagged sizes 10 and 20 give 30.
                if (this.Volumes != null)
                {
                    return this.Volumes.Where(v => v.ToBeAttached).Sum(v => v.Size);
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Get variance of total size of volumes have been attached.
        /// </summary>
        public decimal VarianceOfAttachedTotalSize
        {
            get
            {
                // Subtracts what is attached now from what will be attached; e.g. flagged 10 and
                // 20 (the 20 already attached) plus an attached 30 that is being detached gives 30
                // - 50 = -20.
                decimal currentAttachedTotalSize = this.Volumes.Where(v => v.IsCurrentlyAttached).Sum(v => v.Size);
                return AttachedTotalSize - currentAttachedTotalSize;
            }
        }

        public bool IsDirty
        {
            get
            {
                // Every insert, update and delete handler sets IsDirty, so this turns true after
                // any grid edit.
                return Volumes.Any(v => v.IsDirty);
            }
        }

        public List<StorageVolumeView> ModifiedVolumes
        {
            get
            {
                // Also includes unchanged volumes that stay attached, so a caller saving this list
                // gets every volume meant to be attached.
                return Volumes.Where(v => v.IsDirty || v.ToBeAttached).ToList();
            }
        }

        public List<StorageVolumeView> Volumes
        {
            get
            {
                // Returns the grid's live list, so changes made through it show up on the next
                // bind.
                EnsureVolumes();
                return (List<StorageVolumeView>)storageGrid.DataSource;
            }
            set
            {
                EnsureVolumes();
                // Copies value's items into the existing list instead of assigning value itself,
                // so the grid keeps its own list instance.
                var volumes = (List<StorageVolumeView>)storageGrid.DataSource;
                volumes.Clear();
                volumes.AddRange(value);
            }
        }

        /// <summary>
        /// Creates the list lazily, so Volumes never returns null and callers can add volumes
        /// before any binding.
        /// </summary>
        private void EnsureVolumes()
        {
            if (storageGrid.DataSource == null)
            {
                storageGrid.DataSource = new List<StorageVolumeView>();
            }
        }

        public void Rebind()
        {
            // Makes the grid re-read the current list; use it after changing Volumes from outside
            // the grid handlers.
            storageGrid.RefreshDataSource();
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // StorageType must already be set when Init runs, because the EBS delete warning is
            // chosen only here.
            if(StorageType == StorageType.AmazonEbs)
            {
                DeleteVolumeWarning = Resources.Messages.WarningEbsDeleteVolume;
            }
            storageGrid.PreDataBinding += new EventHandler(storageGrid_PreDataBinding);
            storageGrid.InitNewRow += new ASPxDataInitNewRowEventHandler(storageGrid_InitNewRow);
            storageGrid.CellEditorInitialize += new ASPxGridViewEditorEventHandler(storageGrid_CellEditorInitialize);
            storageGrid.RowInserting += new ASPxDataInsertingEventHandler(storageGrid_RowInserting);
            storageGrid.RowUpdating += new ASPxDataUpdatingEventHandler(storageGrid_RowUpdating);
            storageGrid.RowDeleting += new ASPxDataDeletingEventHandler(storageGrid_RowDeleting);
            storageGrid.HtmlRowCreated += new ASPxGridViewTableRowEventHandler(storageGrid_HtmlRowCreated);
            storageGrid.HtmlDataCellPrepared += new ASPxGridViewTableDataCellEventHandler(storageGrid_HtmlDataCellPrepared);
            storageGrid.CustomJSProperties += new ASPxGridViewClientJSPropertiesEventHandler(storageGrid_CustomJSProperties);
            storageGrid.RowValidating += new ASPxDataValidationEventHandler(storageGrid_RowValidating);
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            // Column visibility is applied at PreRender, so changes to Mode or ReadOnly made
            // during load or event handlers still take effect.
            storageGrid.Columns["Attached"].Visible = (Mode == StorageGridMode.NewAndExisting);
            storageGrid.Columns["VolumeId"].Visible = (Mode == StorageGridMode.NewAndExisting);
            storageGrid.Columns["Owner"].Visible = (Mode == StorageGridMode.NewAndExisting);
            storageGrid.Columns["Location"].Visible = (Mode == StorageGridMode.NewAndExisting);
            storageGrid.Columns["CommandColumn"].Visible = !ReadOnly;
            divHeader.Visible = !(ReadOnly);

            // Computed after the event handlers have run, so the totals include edits made in this
            // request.
            this.StorageTotals.Text = GetStorageTotalsMessage();
            storageGrid.ClientInstanceName = this.ClientInstanceName;
            // The add link calls the client grid's AddNewRow and returns false so that no postback
            // happens.
            lblAdd.OnClientClick = string.Format("{0}.AddNewRow();return false;", this.ClientInstanceName);
        }

        private void BindGridData()
        {
            // Creates an empty list first, so the grid never binds to null.
            if(storageGrid.DataSource == null)
            {
                // bind an empty list
                storageGrid.DataSource = new List<StorageVolumeView>();
            }

            storageGrid.DataBind();
        }

        private string[] DeviceNamesInUse()
        {
            // DeviceEdit_Init removes these devices from the choices it offers.
            return Volumes.Where(v => v.ToBeAttached).Select(v => v.Device).ToArray();
        }

        protected void storageGrid_PreDataBinding(object sender, EventArgs e)
        {
            BindGridData();
        }

        protected void storageGrid_InitNewRow(object sender, ASPxDataInitNewRowEventArgs e)
        {
            // New rows default to attached, at this control's machine location, and owned by the
            // current user.
            e.NewValues["ToBeAttached"] = true;
            e.NewValues["Location"] = this.MachineLocation;
            e.NewValues["Owner"] = this.Context.User.Identity.Name;
        }

        void storageGrid_CellEditorInitialize(object sender, ASPxGridViewEditorEventArgs e)
        {
            // The attach checkbox is disabled on the new-row form, and for existing rows that are
            // new or that sit at a location other than MachineLocation.
            if (e.Column.Name == "Attached")
            {
                if (storageGrid.IsNewRowEditing)
                {
                    e.Editor.ClientEnabled = false;
                    return;
                }
                var volume = GetCurrentRow((Guid)e.KeyValue);
                if(volume.Location != this.MachineLocation || volume.IsNew)
                {
                    e.Editor.ClientEnabled = false;
                }
            }
        }

        protected void storageGrid_RowInserting(object sender, ASPxDataInsertingEventArgs e)
        {
            // Builds the volume from the edit form and adds it to the list; e.Cancel keeps the
            // grid from passing the insert to a data source, and CancelEdit closes the form.
            var volume = new StorageVolumeView();
            volume.Location = MachineLocation;
            volume.ToBeAttached = true;
            volume.ToBeDeleted = false;
            volume.IsDirty = true;
            FillValues(volume, e.NewValues);
            Volumes.Add(volume);
            BindGridData();
            e.Cancel = true;

            storageGrid.CancelEdit();
        }

        protected void storageGrid_RowUpdating(object sender, ASPxDataUpdatingEventArgs e)
        {
            // Updates the matching volume in place. If no volume has the key, the list stays the
            // same but the form still closes.
            var volume = GetCurrentRow((Guid)e.Keys["RowID"]);
            var attached = (GridViewDataCheckColumn)storageGrid.Columns["ToBeAttached"];
            if (volume != null)
            {
                volume.IsDirty = true;
                FillValues(volume, e.NewValues);
                // ToBeAttached is read from the form only while that column is shown.
                if (attached.Visible)
                {
                    volume.ToBeAttached = Convert.ToBoolean(e.NewValues["ToBeAttached"]);
                }
            }
            BindGridData();
            e.Cancel = true;
            storageGrid.CancelEdit();

        }

        protected void storageGrid_RowDeleting(object sender, ASPxDataDeletingEventArgs e)
        {
            // Rows are found by RowID, which is the grid's key; rebinding and cancelling
            // afterwards keep the grid's own delete from running.
            var volume = GetCurrentRow((Guid)e.Keys["RowID"]);
            // Newly added volume are detached and removed from data source.
            if (volume.IsNew)
            {
                Volumes.Remove(volume);
            }
            // Mark the volume as detached and deleted, and will be detached again later when grid is saved.
            else
            {
                volume.ToBeAttached = false;
                volume.ToBeDeleted = true;
                volume.IsDirty = true;
            }

            BindGridData();
            e.Cancel = true;
            storageGrid.CancelEdit();
        }

        protected void storageGrid_HtmlRowCreated(object sender, ASPxGridViewTableRowEventArgs e)
        {
            if (e.KeyValue != null)
            {
                var volume = GetCurrentRow((Guid)e.KeyValue);
                if (e.RowType == GridViewRowType.Data)
                {
                    // Rows marked ToBeDeleted stay in the list but are not rendered.
                    e.Row.Visible = !volume.ToBeDeleted;
                }
                // In the edit form of an existing row, read-only literals are shown exactly where
                // the editor init handlers hide editors: size for saved volumes, device for
                // attached ones, and owner when it is not editable.
                if (!storageGrid.IsNewRowEditing && e.RowType == GridViewRowType.EditForm)
                {
                    var device = Helper.GetEditRowControl<Literal>(storageGrid, "Device", "DeviceDisplay");
                    var owner = Helper.GetEditRowControl<Literal>(storageGrid, "Owner", "OwnerDisplay");
                    var sizeDisplay = Helper.GetEditRowControl<Literal>(storageGrid, "Size", "SizeDisplay");

                    sizeDisplay.Visible = !volume.IsNew;
                    device.Visible = volume.IsCurrentlyAttached;

                    if(owner != null)
                    {
                        owner.Visible = !IsOwnerEditable(volume);
                    }
                }
            }
        }

        protected void storageGrid_HtmlDataCellPrepared(object sender, ASPxGridViewTableDataCellEventArgs e)
        {
            if (e.DataColumn.FieldName == "Description")
            {
                string text = e.CellValue == null ? string.Empty : e.CellValue.ToString();
                // Descriptions longer than 50 characters are cut to 50, HTML-encoded, given "...",
                // and the full text goes into the tooltip; e.g. an 80-character text shows its
                // first 50.
                if (!string.IsNullOrEmpty(text) && text.Length > 50)
                {
                    e.Cell.Text = System.Web.HttpUtility.HtmlEncode(text.Substring(0, 50)) + "...";
                    e.Cell.ToolTip = e.CellValue.ToString();
                }
            }
        }
        protected void storageGrid_CustomJSProperties(object sender, ASPxGridViewClientJSPropertiesEventArgs e)
        {
            // Covers only the current page; e.g. page index 2, page size 10 and 25 visible rows
            // give indexes 20 to 24, so five names and five volume ids.
            int startIndex = storageGrid.PageIndex * storageGrid.SettingsPager.PageSize;
            int endIndex = Math.Min(
                storageGrid.VisibleRowCount, storageGrid.PageIndex * storageGrid.SettingsPager.PageSize + storageGrid.SettingsPager.PageSize);
            object[] names = new object[endIndex - startIndex];
            object[] volumes = new object[endIndex - startIndex];
            for (int visibleIndex = startIndex; visibleIndex < endIndex; visibleIndex++)
            {
                names[visibleIndex - startIndex] = storageGrid.GetRowValues(visibleIndex, "Name");
                volumes[visibleIndex - startIndex] = storageGrid.GetRowValues(visibleIndex, "VolumeId");
            }
            e.Properties["cpName"] = names;
            e.Properties["cpVolumeId"] = volumes;
            e.Properties["cpMessageDeleteVolumeWarning"] = this.DeleteVolumeWarning;
            e.Properties["cpMessageRemoveRowWarning"] = Resources.Messages.ConfirmRemoveRow;
            e.Properties["cpMessageRequiredField"] = Resources.Messages.RequiredField;
            e.Properties["cpStorageTotalsMessage"] = this.GetStorageTotalsMessage();
        }
        protected void storageGrid_RowValidating(object sender, ASPxDataValidationEventArgs e)
        {
            var device = Helper.GetEditRowControl<ASPxComboBox>(storageGrid, "Device", "DeviceEdit");
            var owner = Helper.GetEditRowControl<Controls.Editors.UserPicker>(storageGrid, "Owner", "OwnerEdit");
            var attachedValue = Convert.ToBoolean(e.NewValues["ToBeAttached"]);
            object key = e.Keys["RowID"];

            // Counts other volumes that are flagged ToBeAttached and use the chosen device. The ||
            // short-circuits, so key is cast to Guid only when an existing row is edited, and then
            // that row's own RowID is excluded.
            var count = Volumes.Where(v =>
                {
                    if (storageGrid.IsNewRowEditing || (Guid)key != v.RowID)
                    {
                        if (v.Device == Helper.ToSafeString(device.Value))
                        {
                            return v.ToBeAttached;
                        }
                    }
                    return false;
                }).Count();

            if (count > 0)
            {
                device.IsValid = false;
                device.ValidationSettings.ErrorText = Resources.Messages.StorageDeviceMustBeUnique;
                e.Errors[storageGrid.Columns["Device"]] = Resources.Messages.StorageDeviceMustBeUnique;
            }
            // A volume that is to be attached must have a device.
            if (attachedValue && string.IsNullOrWhiteSpace(Helper.ToSafeString(device.Value)))
            {
                device.IsValid = false;
                device.ValidationSettings.ErrorText = Resources.Messages.RequiredField;
                e.Errors[storageGrid.Columns["Device"]] = Resources.Messages.RequiredField;
            }
            // The owner is checked only while the picker is shown, and OwnerEdit_Init shows it
            // only for editable owners.
            if (owner != null && owner.Visible)
            {
                string errorText = WellaNor.Web.Controls.Editors.UserPicker.ValidateUser(owner, owner.SameGroup);
                if (!string.IsNullOrWhiteSpace(errorText))
                {
                    owner.IsValid = false;
                    owner.ValidationSettings.ErrorText = errorText;
                    e.Errors[storageGrid.Columns["Owner"]] = errorText;
                }
            }
        }

        protected void SizeEdit_Init(object sender, EventArgs e)
        {
            var sizeEditor = sender as ASPxSpinEdit;
            // Uses the validation group of the grid's edit template, so grid validation covers
            // this editor.
            var templateContainer = sizeEditor.NamingContainer as GridViewEditItemTemplateContainer;

            //Set the validation group same as the grid, so clientsideEvents.RowValidating can be triggered when executing Page.Validate(storageGrid.ValidationGroup).
            sizeEditor.ValidationSettings.ValidationGroup = templateContainer.ValidationGroup;
            // For an existing row, the current size is filled in and the editor is hidden unless
            // the volume is new; saved volumes show the read-only size literal instead.
            if (!storageGrid.IsNewRowEditing)
            {
                var volume = storageGrid.GetRow(((GridViewBaseRowTemplateContainer)templateContainer).VisibleIndex) as StorageVolumeView;
                sizeEditor.Value = volume.Size;
                if (!volume.IsNew)
                {
                    sizeEditor.Visible = false;
                }
            }
        }

        protected void OwnerEdit_Init(object sender, EventArgs e)
        {
            var ownerEditor = sender as Controls.Editors.UserPicker;
            var templateContainer = ownerEditor.NamingContainer as GridViewEditItemTemplateContainer;

            ownerEditor.ValidationSettings.ValidationGroup = templateContainer.ValidationGroup;

            // The picker is made visible only when the owner is editable; this handler never sets
            // it to false.
            var volume = storageGrid.GetRow(((GridViewBaseRowTemplateContainer)templateContainer).VisibleIndex) as StorageVolumeView;
            if (volume != null)
            {
                ownerEditor.Value = volume.Owner;
                if (IsOwnerEditable(volume))
                {
                    ownerEditor.Visible = true;
                }
            }
        }

        protected void FillValues(StorageVolumeView volume, OrderedDictionary newValues)
        {
            var ownerEditor = Helper.GetEditRowControl<ASPxComboBox>(storageGrid, "Owner", "OwnerEdit");
            var deviceEditor = Helper.GetEditRowControl<ASPxComboBox>(storageGrid, "Device", "DeviceEdit");
            var sizeEditor = Helper.GetEditRowControl<ASPxSpinEdit>(storageGrid, "Size", "SizeEdit");
            // Owner falls back to the current user when there is no owner editor or it has no
            // value.
            var ownerValue = ownerEditor == null || ownerEditor.Value == null ? this.Context.User.Identity.Name : Helper.ToSafeString(ownerEditor.Value);
            volume.Name = Helper.ToSafeString(newValues["Name"]);
            volume.Device = Helper.ToSafeString(deviceEditor.Value);
            volume.Owner = ownerValue;
            // Name and description come from NewValues, while device, owner and size come from the
            // edit-form editors; Convert.ToInt32 turns a null size into 0.
            volume.Size = Convert.ToInt32(sizeEditor.Value);
            volume.Description = Helper.ToSafeString(newValues["Description"]);
        }

        protected void DeviceEdit_Init(object sender, EventArgs e)
        {
            var deviceEditor = sender as ASPxComboBox;
            var templateContainer = deviceEditor.NamingContainer as GridViewEditItemTemplateContainer;
            //Set the validation group same as the grid, so clientsideEvents.RowValidating can be triggered when executing Page.Validate(storageGrid.ValidationGroup).
            deviceEditor.ValidationSettings.ValidationGroup = templateContainer.ValidationGroup;

            if (StorageType == StorageType.AmazonEbs)
            {
                // Builds ten device names in each of two naming schemes from consecutive character
                // codes.
                var xvdDevices = Enumerable.Range(102, 10).Select(i => "xvd" + ((char)i)).ToArray();
                var sdDevices = Enumerable.Range(102, 10).Select(i => "/dev/sd" + ((char)i)).ToArray();

                // Union also drops duplicates, and Except removes devices already flagged for
                // attachment.
                deviceEditor.DataSource = xvdDevices.Union(sdDevices).Except(DeviceNamesInUse());
                deviceEditor.DataBind();
            }
            // For existing rows, shows the current device and hides the editor when the volume is
            // attached now.
            if (!storageGrid.IsNewRowEditing)
            {
                var volume = storageGrid.GetRow(((GridViewBaseRowTemplateContainer)templateContainer).VisibleIndex) as StorageVolumeView;
                deviceEditor.Text = volume.Device;
                if (volume.IsCurrentlyAttached)
                {
                    deviceEditor.Visible = false;
                }
            }
        }

        protected StorageVolumeView GetCurrentRow(Guid key)
        {
            // Returns null when no volume has the key.
            return Volumes.Find(v => v.RowID == key);
        }

        protected bool IsOwnerEditable(StorageVolumeView volume)
        {
            // The owner can change only on saved volumes that are not attached now, and only when
            // AllowOwnerEdit is set.
            return (volume != null && !volume.IsNew && !volume.IsCurrentlyAttached && AllowOwnerEdit);
        }

        private string GetStorageTotalsMessage()
        {
            // int.MaxValue means no limit, so only the total is shown; any other value, including
            // the 0 read when nothing parses, is shown as the limit.
            if (this.StorageLimit == int.MaxValue)
            {
                return string.Format(Resources.Messages.StorageTotal, this.AttachedTotalSize);
            }

            return string.Format(Resources.Messages.StorageTotalAndLimit, this.AttachedTotalSize, this.StorageLimit);
        }
    }
}
