/*
 * Keeps an editable list of disk volumes for a machine request and shows it in a grid. The list is
 * a VolumeList, which carries both the rows and their size and count limits, and it is the grid's
 * data source. It can be filled from indexed disk entries in a property collection, from an
 * existing machine, or from template disks, which are added as clone volumes at the front. Grid
 * insert, update and delete events change that list directly and then cancel the grid's own data
 * operation. The popup property editor is tied to one volume at a time through
 * VolumeList.PropertiesId. Every read-out method first saves the open popup's edits with
 * UpdateCustomProperties, then flattens the list into per-disk custom properties or into
 * StorageVolume request items.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.ASPxPopupControl;
using DevExpress.Web.Data;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.EvteToModel.Common;
using WellaNor.Web.Common.Utilities;
using WellaNor.Web.Controls;
using Resources;
using WellaNor.ScvmmModel;

namespace WellaNor.Web.UserControls
{
    public partial class StorageGrid : System.Web.UI.UserControl
    {
        /// <summary>
        /// One grid row. Id must equal the volume's index in Storages, because update, delete,
        /// editor setup and the popup all use Storages[id]; ResetIds restores this after inserts
        /// and removals.
        /// </summary>
        [Serializable]
        public class Volume
        {
            public Volume()
            {
                // Starting with an empty list lets the read-out and popup code walk Properties
                // without a null check.
                Properties = new List<CustomProperty>();
            }

            public int Id { get; set; }
            public int Capacity { get; set; }
            /// <summary>
            /// Lower bound for the capacity editor. It equals the capacity for clones, for
            /// blueprint-kept volumes and for volumes read from an existing machine, so those
            /// cannot shrink; otherwise it is 1.
            /// </summary>
            public int CapacityMin { get; set; }
            public string Device { get; set; }
            public string Label { get; set; }

            /// <summary>
            /// VolumeId and StoragePath are filled only when volumes are read from an existing
            /// machine.
            /// </summary>
            public string VolumeId { get; set; }
            public string ExternalId { get; set; }
            public string StoragePath { get; set; }
            public string StoragePolicy { get; set; }
            public List<CustomProperty> Properties { get; set; }

            /// <summary>
            /// These flags hide the edit and delete buttons, lock the policy editor, and switch the
            /// properties link to view-only.
            /// </summary>
            public bool NoDelete { get; set; }
            public bool NoEdit { get; set; }
            public bool NoEditStoragePolicy { get; set; }
            public bool NoEditProperties { get; set; }

            /// <summary>
            /// Clone volumes come from template disks. RemoveClones expects them to form an
            /// unbroken run at the start of the list.
            /// </summary>
            public bool IsClone { get; set; }
        }

        /// <summary>
        /// Holding the limits on the list itself keeps them together with the rows wherever the
        /// data source goes.
        /// </summary>
        [Serializable]
        public class VolumeList : List<Volume>
        {
            public VolumeList()
            {
                MinSize = 1;
                MaxSize = 2097152;
                PropertiesId = -1;
            }

            /// <summary>
            /// Shown only in the summary text; it is not enforced by any editor.
            /// </summary>
            public int MinSize { get; set; }
            /// <summary>
            /// Null means no size limit: capacity editors become read-only, the add header is
            /// hidden and the summary drops its maximum.
            /// </summary>
            public int? MaxSize { get; set; }
            /// <summary>
            /// A value here selects the summary format that mentions approval.
            /// </summary>
            public int? ApprovalSize { get; set; }
            /// <summary>
            /// Null is treated as 15 in GetAddVolumeMessage; 0 hides the add header, and any value
            /// of 0 or less removes the count limit.
            /// </summary>
            public int? MaxVolumes { get; set; }
            /// <summary>
            /// Index of the volume whose custom properties are currently loaded in propBag, or -1
            /// when none is loaded; deletes shift it.
            /// </summary>
            public int PropertiesId { get; set; }
        }

        public bool ReadOnly { get; set; }
        public bool ShowSummary { get; set; }
        public bool ShowStoragePath { get; set; }
        public bool ShowStoragePolicy { get; set; }
        public bool ShowCustomProperties { get; set; }
        public bool AllowDeletes { get; set; }
        public bool AllowEditStoragePolicy { get; set; }
        public bool ReadOnlyDeviceLabel { get; set; }
        public bool SameStoragePath { get; set; }

        /// <summary>
        /// Returns null when the grid has no VolumeList as its data source; BindGridData then
        /// creates an empty one.
        /// </summary>
        public VolumeList Storages
        {
            get { return storageGrid.DataSource as VolumeList; }
            set { storageGrid.DataSource = value; }
        }

        /// <summary>
        /// Sum of all capacities, or null when that sum is 0. For example, 40 and 60 give 100,
        /// while an empty list gives null, which makes the capacity comparison in
        /// GetAddVolumeMessage false.
        /// </summary>
        public int? TotalCapacity
        {
            get
            {
                var total = Storages.Sum(v => v.Capacity);
                return total > 0 ? total : (int?)null;
            }
        }

        public StorageGrid()
        {
            ShowSummary = true;
            AllowDeletes = true;
            AllowEditStoragePolicy = true;
        }

        /// <summary>
        /// Handlers are attached at init so they are in place before postback and callback events
        /// are raised.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            storageGrid.PreDataBinding += Grid_PreDataBinding;
            storageGrid.CommandButtonInitialize += Grid_CommandButtonInitialize;
            storageGrid.CellEditorInitialize += Grid_CellEditorInitialize;
            storageGrid.RowValidating += Grid_RowValidating;
            storageGrid.RowInserting += Grid_RowInserting;
            storageGrid.RowUpdating += Grid_RowUpdating;
            storageGrid.RowDeleting += Grid_RowDeleting;
            storageGrid.CustomJSProperties += Grid_CustomJSProperties;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (ReadOnlyDeviceLabel)
            {
                ((GridViewDataColumn)storageGrid.Columns["Device"]).ReadOnly = true;
                ((GridViewDataColumn)storageGrid.Columns["Label"]).ReadOnly = true;
            }

            // The policy list is filled only on the first request; InitControls also skips filling
            // when items already exist.
            if (!IsPostBack)
                InitControls();
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            // Bind grid data
            storageGrid.EnsurePreDataBinding();

            // The add header appears only when the grid is editable, a size limit exists and
            // MaxVolumes is not exactly 0; a null MaxVolumes still shows it.
            divHeader.Visible = !ReadOnly && Storages.MaxSize != null && Storages.MaxVolumes != 0;
            // Commands stay visible while editing is allowed and either capacity can change (a
            // size limit exists) or device and label are editable.
            storageGrid.Columns["Command"].Visible = !ReadOnly && (Storages.MaxSize != null || !ReadOnlyDeviceLabel);

            storageGrid.Columns["VolumeId"].Visible = ShowStoragePath;
            storageGrid.Columns["StoragePath"].Visible = ShowStoragePath;
            storageGrid.Columns["StoragePolicy"].Visible = ShowStoragePolicy;
            storageGrid.Columns["Properties"].Visible = ShowCustomProperties;

            if (ShowSummary)
            {
                StorageGridSummary.Text = GetStorageGridSummary();
            }
            else
            {
                SummaryPanel.Visible = false;
            }
        }

        #region Methods
        /// <summary>
        /// Creates an empty list when none is bound yet, so every caller can rely on Storages
        /// afterwards.
        /// </summary>
        private void BindGridData()
        {
            if (Storages == null)
                InitStorages();

            storageGrid.DataBind();
        }

        /// <summary>
        /// Fills the storage policy combo box once with the policy names in order. A blank item is
        /// put at index 0 so a volume can be left without a policy.
        /// </summary>
        public void InitControls()
        {
            // Initialize storage policies
            var c = storageGrid.Columns["StoragePolicy"] as GridViewDataComboBoxColumn;
            if (c.PropertiesComboBox.Items.Count == 0)
            {
                ManagementModelEntities context = this.Context.GetServiceContext<ManagementModelEntities>();
                var list = context.HostStorageReservationPolicies
                    .Select(srp => new { Name = srp.Name })
                    .ToList();

                foreach (var p in list.OrderBy(n => n.Name))
                    c.PropertiesComboBox.Items.Add(p.Name);

                c.PropertiesComboBox.Items.Insert(0, new ListEditItem(string.Empty, null));
            }
        }

        /// <summary>
        /// Replaces the list, which also resets MinSize, MaxSize and PropertiesId to the VolumeList
        /// defaults.
        /// </summary>
        public void InitStorages()
        {
            Storages = new VolumeList();
        }

        public void Refresh()
        {
            storageGrid.ClearSessionObject();
            storageGrid.RefreshDataSource();
        }

        /// <summary>
        /// Loads the machine's current volumes. minFixed is true, so MinSize becomes the sum of
        /// CapacityMin over the volumes that cannot be deleted.
        /// </summary>
        public void LoadStorages(VirtualMachine machine)
        {
            Storages = ExtractStorages(machine);
            AddBlueprintRestrictions(machine.VirtualMachineTemplate, true);
        }

        /// <summary>
        /// Reads disk entries by index, starting at 0, until an index has a size of 0. Only disk 0
        /// falls back to the blueprint's DiskSize0GB and clone rules. It is added even when that
        /// fallback size is also 0.
        /// </summary>
        public void LoadStorages(VirtualMachineTemplate blueprint, IEnumerable<CustomProperty> properties, bool keepBpVolumes)
        {
            InitStorages();

            for (var id = 0; ; id++)
            {
                var size = 0;
                // A missing or non-numeric size leaves size at 0, which is handled the same way as
                // an absent disk.
                int.TryParse(PropertyHelper.GetProperty(properties, ReconfigurePropertyBag.FormDiskSizeKey(id)), out size);

                var isClone = string.Equals(PropertyHelper.GetProperty(properties, ReconfigurePropertyBag.FormDiskIsCloneKey(id)), "true", StringComparison.OrdinalIgnoreCase);

                if (size == 0)
                {
                    if (id > 0)
                        break;

                    size = (int)(blueprint.DiskSize0GB ?? 0);

                    var interfaceTypeId = blueprint.InterfaceTypeId;
                    var cloneFrom = PropertyHelper.GetProperty(blueprint.VirtualMachineTemplateProperties, "__clonefrom");
                    var vhd = PropertyHelper.GetProperty(blueprint.VirtualMachineTemplateProperties, "__vhd");

                    // The fallback disk counts as a clone when the blueprint clones from another
                    // source for these interface types, or, for Scvmm, also when it names a disk
                    // image.
                    isClone = ((interfaceTypeId == "vSphere") && cloneFrom != null) ||
                              ((interfaceTypeId == "vCloudComponent") && cloneFrom != null) ||
                              ((interfaceTypeId == "Scvmm") && (cloneFrom != null || vhd != null));
                }

                var device = PropertyHelper.GetProperty(properties, ReconfigurePropertyBag.FormDiskLetterKey(id));
                var label = PropertyHelper.GetProperty(properties, ReconfigurePropertyBag.FormDiskLabelKey(id));
                var storagePolicy = PropertyHelper.GetProperty(properties, ReconfigurePropertyBag.FormDiskStorageReservationPolicyKey(id));

                Storages.Add(new Volume
                {
                    Id = id,
                    Capacity = size,
                    CapacityMin = isClone || keepBpVolumes ? size : 1,
                    Device = device,
                    Label = label,
                    StoragePolicy = storagePolicy,
                    Properties = GetCustomProperties(properties, id, true),
                    NoDelete = isClone || keepBpVolumes || !AllowDeletes,
                    IsClone = isClone,
                });
            }

            // Limits are applied only when blueprint volumes are kept. minFixed is false, so
            // MinSize comes from DiskSize0GB instead of the volume sum.
            if (keepBpVolumes)
                AddBlueprintRestrictions(blueprint, false);
        }

        /// <summary>
        /// Flattens every volume back into indexed disk properties, the reverse of LoadStorages.
        /// The popup's pending edits are saved first, or the last-edited volume would lose them.
        /// </summary>
        public List<CustomProperty> GetStorages()
        {
            // Update last user-selected properties
            UpdateCustomProperties();

            var properties = new List<CustomProperty>();
            foreach (var storage in Storages)
            {
                var id = storage.Id;
                // Custom properties are written back under this per-disk prefix, undoing the
                // prefix stripping in GetCustomProperties.
                var prefix = ReconfigurePropertyBag.FormDiskDeviceKey(string.Empty, id);

                // Empty standard values are skipped, and the clone flag is written only when true.
                // Custom properties pass allowEmpty, so their empty values are kept.
                AddProperty(properties, ReconfigurePropertyBag.FormDiskSizeKey(id), storage.Capacity.ToString());
                AddProperty(properties, ReconfigurePropertyBag.FormDiskLetterKey(id), storage.Device);
                AddProperty(properties, ReconfigurePropertyBag.FormDiskLabelKey(id), storage.Label);
                AddProperty(properties, ReconfigurePropertyBag.FormDiskStorageReservationPolicyKey(id), storage.StoragePolicy);
                AddProperty(properties, ReconfigurePropertyBag.FormDiskIsCloneKey(id), storage.IsClone ? "true" : null);

                foreach (var property in storage.Properties)
                {
                    AddProperty(properties, string.Format("{0}{1}", prefix, property.PropertyName), property.PropertyValue, property.IsEncrypted, property.IsRuntime, true);
                }
            }
            return properties;
        }

        protected void AddProperty(List<CustomProperty> properties, string name, string value, bool isEncrypted = false, bool isRuntime = false, bool allowEmpty = false)
        {
            if (allowEmpty || !string.IsNullOrEmpty(value))
                PropertyHelpers.AddProperty(properties, name, value, false, isRuntime, isEncrypted, false);
        }

        /// <summary>
        /// Drops the template clones and renumbers the user volumes, or creates an empty list;
        /// binding is left to the caller when bind is false.
        /// </summary>
        public void UpdateTemplate(bool bind)
        {
            if (Storages != null)
            {
                RemoveClones();
                ResetIds();
            }
            else
                InitStorages();

            if (bind)
                BindGridData();
        }

        /// <summary>
        /// Template disks, ordered by DiskName, are inserted as clones at positions 0..n-1 ahead of
        /// the user's volumes. ResetIds then renumbers everything.
        /// </summary>
        public void UpdateTemplate(VirtualMachine template)
        {
            RemoveClones();

            if (template != null)
            {
                int id = 0;
                foreach (var disk in template.VMDiskHardware.OrderBy(d => d.DiskName))
                {
                    AddClone(id, disk);
                    id++;
                }
            }

            ResetIds();
            BindGridData();
        }

        /// <summary>
        /// Replaces the leading clones with one clone per virtual hard disk, kept in the template's
        /// order.
        /// </summary>
        public void UpdateTemplate(VMTemplate template)
        {
            // Remove clones from the grid.
            RemoveClones();

            if (template != null)
            {
                int id = 0;
                foreach (var disk in template.VirtualHardDisks)
                {
                    AddClone(id, disk);
                    id++;
                }
            }

            ResetIds();
            BindGridData();
        }

        /// <summary>
        /// Replaces the leading clones with a single clone built from one disk.
        /// </summary>
        public void UpdateTemplate(VirtualHardDisk disk)
        {
            // Remove clones from the grid.
            RemoveClones();

            AddClone(0, disk);

            ResetIds();
            BindGridData();
        }

        private void AddClone(int id, VMDiskHardware disk)
        {
            AddClone(id, (int)disk.Capacity.GetValueOrDefault());
        }

        private void AddClone(int id, VirtualHardDisk disk)
        {
            // Divides by 1024 and rounds up. For example, Size 1025 gives (1025+1023)/1024 = 2,
            // and 1024 gives 1.
            AddClone(id, (disk.Size + 1023) / 1024);
        }

        /// <summary>
        /// Inserting at id pushes the existing volumes down, so their Ids are stale until ResetIds
        /// runs.
        /// </summary>
        private void AddClone(int id, int capacity)
        {
            Storages.Insert(id, new Volume
            {
                Id = id,
                Capacity = capacity,
                CapacityMin = capacity,
                NoDelete = true,
                IsClone = true,
            });
        }

        private void RemoveClones()
        {
            // Removes only the leading run of clones; a clone placed after a non-clone would stay.
            while (Storages.Count > 0 && Storages[0].IsClone)
                Storages.RemoveAt(0);
        }

        private void ResetIds()
        {
            for (int i = 0; i < Storages.Count; i++)
                Storages[i].Id = i;
        }

        /// <summary>
        /// Reads a machine's stored disks until a size of 0 or an unparsable size. Each volume's
        /// minimum is its current size, and the policy and properties are locked.
        /// </summary>
        private VolumeList ExtractStorages(VirtualMachine machine)
        {
            var template = machine.VirtualMachineTemplate;

            var properties = machine.VirtualMachineProperties;
            var storages = new VolumeList();

            for (var id = 0; ; id++)
            {
                var size = 0;
                int.TryParse(PropertyHelper.GetProperty(properties, ReconfigurePropertyBag.FormDiskSizeKey(id)), out size);
                if (size == 0)
                    break;

                var externalId = PropertyHelper.GetProperty(properties, ReconfigurePropertyBag.FormDiskExternalIDKey(id));

                var device = PropertyHelper.GetProperty(properties, ReconfigurePropertyBag.FormDiskLetterKey(id));
                var label = PropertyHelper.GetProperty(properties, ReconfigurePropertyBag.FormDiskLabelKey(id));

                var volumeId = PropertyHelper.GetProperty(properties, ReconfigurePropertyBag.FormDiskDeviceIDKey(id));
                var storagePath = machine.MachineTypeT == MachineTypeT.Physical ? machine.StoragePath : PropertyHelper.GetProperty(properties, ReconfigurePropertyBag.FormDiskStorageKey(id));
                var storagePolicy = PropertyHelper.GetProperty(properties, ReconfigurePropertyBag.FormDiskStorageReservationPolicyKey(id));

                var isFixedString = PropertyHelper.GetProperty(properties, ReconfigurePropertyBag.FormDiskIsFixedKey(id));
                // A disk counts as fixed only when its flag text matches Helper.ToSafeString(true)
                // exactly; any other value, or none, means not fixed.
                var isNotClone = isFixedString != Helper.ToSafeString(true);

                storages.Add(new Volume
                {
                    Id = id,
                    Capacity = size,
                    CapacityMin = size,
                    ExternalId = externalId,
                    Device = device,
                    Label = label,

                    VolumeId = volumeId,
                    StoragePath = storagePath,
                    StoragePolicy = storagePolicy,
                    Properties = GetCustomProperties(properties.Select(p => (CustomProperty)p), id, false),

                    NoDelete = (id == 0) || !isNotClone || !AllowDeletes,
                    NoEdit = string.IsNullOrEmpty(externalId) || !isNotClone || !AllowDeletes,
                    NoEditStoragePolicy = true,
                    NoEditProperties = true,
                });
            }

            return storages;
        }

        /// <summary>
        /// Picks the properties carrying this disk's prefix and strips the prefix, so a prefixed
        /// "Foo" becomes "Foo". Reserved volume names are dropped, and "Storage" is kept only when
        /// showStoragePath is true.
        /// </summary>
        private List<CustomProperty> GetCustomProperties(IEnumerable<CustomProperty> properties, int id, bool showStoragePath)
        {
            string prefix = ReconfigurePropertyBag.FormDiskDeviceKey(string.Empty, id);
            return properties
                .Where(p => p.PropertyName.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
                .Where(p => !CommonConstants.ReservedStorageVolumeProperties.Contains(p.PropertyName.Substring(prefix.Length), StringComparer.OrdinalIgnoreCase))
                .Where(p => showStoragePath || !"Storage".Equals(p.PropertyName.Substring(prefix.Length), StringComparison.OrdinalIgnoreCase))
                .Select(p => new CustomProperty { PropertyName = p.PropertyName.Substring(prefix.Length), PropertyValue = p.PropertyValue, IsEncrypted = p.IsEncrypted, IsRuntime = p.IsRuntime })
                .ToList();
        }

        /// <summary>
        /// Copies the blueprint's limits onto the list. For example, non-deletable volumes with
        /// minimums of 40 and 20 give MinSize 60 when minFixed is true; an approval size that fails
        /// to parse becomes null.
        /// </summary>
        private void AddBlueprintRestrictions(VirtualMachineTemplate blueprint, bool minFixed)
        {
            var approvalSize = 0;
            var approvalSizeString = PropertyHelper.GetProperty(blueprint.VirtualMachineTemplateProperties, "__approval_disksize");

            var minSize = Storages.Where(v => v.NoDelete).Sum(v => v.CapacityMin);
            Storages.MinSize = minFixed ? minSize : (int)(blueprint.DiskSize0GB ?? 0);
            // A blueprint without a maximum replaces the list's default with null, which removes
            // the size limit.
            Storages.MaxSize = (blueprint.DiskSizeMaxGB != null) ? (int?)blueprint.DiskSizeMaxGB : null;
            Storages.ApprovalSize = int.TryParse(approvalSizeString, out approvalSize) ? approvalSize : (int?)null;
            Storages.MaxVolumes = blueprint.ReconfigureMaxDisks;
        }

        /// <summary>
        /// Builds request volumes from the grid, then compares them position by position with the
        /// machine's stored disks. changed is true when the counts differ, or when any capacity or
        /// ExternalId differs; for example, resizing disk 1 from 50 to 80 sets it. Changes to
        /// device, label or policy alone leave it false.
        /// </summary>
        public Collection<StorageVolume> GetStorages(VirtualMachine machine, out bool changed)
        {
            // Update last user-selected properties
            UpdateCustomProperties();

            changed = false;

            var originalStorage = ExtractStorages(machine);

            var storages = new Collection<StorageVolume>();
            foreach (var storage in Storages)
            {
                var s = new StorageVolume
                {
                    ExternalId = storage.ExternalId,
                    CapacityInGB = storage.Capacity,
                    Device = storage.Device,
                    Label = storage.Label,
                    StoragePath = machine.MachineTypeT == MachineTypeT.Physical ? machine.StoragePath : storage.StoragePath,
                    StoragePolicy = storage.StoragePolicy,
                };

                foreach (var property in storage.Properties)
                {
                    s.CustomProperties.Add(new RequestCustomProperty
                    {
                        PropertyName = property.PropertyName,
                        PropertyValue = property.PropertyValue,
                        IsEncrypted = property.IsEncrypted,
                        IsRuntime = property.IsRuntime,
                    });
                }

                storages.Add(s);
            }

            // Detect whether disk sizes has changed.
            if (originalStorage.Count != storages.Count)
                changed = true;
            else
            {
                for (int i = 0; i < originalStorage.Count; i++)
                {
                    if (originalStorage[i].Capacity != storages[i].CapacityInGB ||
                        !String.Equals(originalStorage[i].ExternalId, storages[i].ExternalId))
                    {
                        changed = true;
                        break;
                    }
                }
            }

            return storages;
        }

        #endregion

        #region Events

        /// <summary>
        /// Data binding of the grid always goes through BindGridData, so Storages exists before any
        /// row is read.
        /// </summary>
        protected void Grid_PreDataBinding(object sender, EventArgs e)
        {
            BindGridData();
        }

        protected void Grid_CommandButtonInitialize(object sender, ASPxGridViewCommandButtonEventArgs e)
        {
            var volume = storageGrid.GetRow(e.VisibleIndex) as Volume;

            if ((e.ButtonType == ColumnCommandButtonType.Edit && volume.NoEdit) ||
                (e.ButtonType == ColumnCommandButtonType.Delete && volume.NoDelete))
            {
                e.Visible = false;
            }
        }

        /// <summary>
        /// KeyValue is null for a new row, so volume is null and only the list-wide rules apply.
        /// </summary>
        protected void Grid_CellEditorInitialize(object sender, ASPxGridViewEditorEventArgs e)
        {
            var keyValue = e.KeyValue;
            var volume = (keyValue != null) ? Storages[(int)keyValue] : null;

            switch (e.Column.FieldName)
            {
                case "Capacity":
                    var capacityEditor = e.Editor as ASPxSpinEdit;
                    capacityEditor.HorizontalAlign = HorizontalAlign.Right;

                    if (volume != null)
                    {
                        capacityEditor.MinValue = volume.CapacityMin;
                    }

                    // A new row with no size limit matches neither branch and keeps an editable
                    // capacity with no maximum.
                    if (volume != null && (volume.IsClone || Storages.MaxSize == null))
                    {
                        Helper.SetReadOnly(capacityEditor);
                        capacityEditor.ReadOnlyStyle.BackColor = storageGrid.ReadOnlyColor;
                    }
                    else if (Storages.MaxSize != null)
                    {
                        // The maximum is the size limit minus the other volumes' total, never
                        // below the minimum. For example, a limit of 100 with 70 used gives 30;
                        // with 100 used and a minimum of 10 it gives 10.
                        var totalCapacity = Storages
                            .Where(v => keyValue == null || ((int)keyValue != v.Id))
                            .Sum(v => v.Capacity);
                        capacityEditor.MaxValue = Math.Max(capacityEditor.MinValue, (decimal)(Storages.MaxSize.Value - totalCapacity));

                        if (ShowSummary)
                        {
                            capacityEditor.ToolTip = String.Format(HelpText.SpecifyValueWithinRangeToolTip, capacityEditor.MinValue, capacityEditor.MaxValue);
                        }
                    }
                    break;

                case "Device":
                case "Label":
                    var labelEditor = e.Editor as ASPxTextBox;
                    if (ReadOnlyDeviceLabel || (volume != null && volume.IsClone))
                    {
                        labelEditor.ReadOnly = true;
                        labelEditor.ReadOnlyStyle.BackColor = storageGrid.ReadOnlyColor;
                    }
                    break;

                case "StoragePolicy":
                    var policyEditor = e.Editor as ASPxComboBox;
                    if ((volume != null && volume.NoEditStoragePolicy) || !AllowEditStoragePolicy)
                    {
                        // Clearing the items as well as setting read-only leaves no choice on the
                        // client.
                        policyEditor.Items.Clear();
                        policyEditor.ReadOnly = true;
                        policyEditor.ReadOnlyStyle.BackColor = storageGrid.ReadOnlyColor;
                    }

                    // With SameStoragePath, a new row starts with the first volume's policy.
                    if (volume == null && SameStoragePath && Storages.Count > 0)
                    {
                        policyEditor.Value = Storages[0].StoragePolicy;
                    }
                    break;
            }
        }

        /// <summary>
        /// Rejects a device name already used by another volume, compared case-sensitively; a new
        /// row is checked against every volume. A null device is not checked.
        /// </summary>
        protected void Grid_RowValidating(object sender, ASPxDataValidationEventArgs e)
        {
            var id = e.Keys["Id"];
            var device = (string)e.NewValues["Device"];
            if (device != null && Storages.Where(v => (e.IsNewRow || ((int)id != v.Id)) && v.Device == device).Any())
            {
                e.Errors[storageGrid.Columns["Device"]] = Messages.StorageDeviceMustBeUnique;
            }
        }

        protected void Grid_RowInserting(object sender, ASPxDataInsertingEventArgs e)
        {
            // Id = Count matches the index the volume gets after Add.
            var volume = new Volume
            {
                Id = Storages.Count,
                CapacityMin = 1,
            };
            FillValues(volume, e.NewValues);
            Storages.Add(volume);
            AcceptGridChanges(e        );
        }

        protected void Grid_RowUpdating(object sender, ASPxDataUpdatingEventArgs e)
        {
            int id = (int)e.Keys["Id"];
            var volume = Storages[id];
            FillValues(volume, e.NewValues);
            AcceptGridChanges(e);
        }

        /// <summary>
        /// Only fields present in the submitted values are changed. With SameStoragePath, this
        /// volume's policy, even null, is then copied to every volume.
        /// </summary>
        private void FillValues(Volume volume, OrderedDictionary newValues)
        {
            if (newValues.Contains("Capacity"))
                volume.Capacity = Convert.ToInt32(newValues["Capacity"]);
            if (newValues.Contains("Device"))
                volume.Device = (string)newValues["Device"];
            if (newValues.Contains("Label"))
                volume.Label = (string)newValues["Label"];
            if (newValues.Contains("StoragePolicy"))
                volume.StoragePolicy = (string)newValues["StoragePolicy"];

            if (SameStoragePath)
            {
                foreach (var v in Storages)
                {
                    v.StoragePolicy = volume.StoragePolicy;
                }
            }
        }

        /// <summary>
        /// After the removal, the Ids are renumbered and PropertiesId follows its volume. For
        /// example, with 3 open and 1 deleted it becomes 2; deleting the open volume itself clears
        /// it.
        /// </summary>
        protected void Grid_RowDeleting(object sender, ASPxDataDeletingEventArgs e)
        {
            int id = (int)e.Keys["Id"];
            Storages.RemoveAt(id);
            ResetIds();
            if (Storages.PropertiesId == id)
                Storages.PropertiesId = -1;
            else if (Storages.PropertiesId > id)
                Storages.PropertiesId--;
            AcceptGridChanges(e);
        }

        /// <summary>
        /// The list has already been changed, so Cancel stops the grid from applying the change to
        /// its data source itself, and CancelEdit closes the edit form.
        /// </summary>
        private void AcceptGridChanges(CancelEventArgs e)
        {
            BindGridData();
            e.Cancel = true;
            storageGrid.CancelEdit();
        }

        /// <summary>
        /// Sends the summary (HTML-encoded), any add-limit message and the total to the client on
        /// each grid render.
        /// </summary>
        protected void Grid_CustomJSProperties(object sender, ASPxGridViewClientJSPropertiesEventArgs e)
        {
            e.Properties["cpStorageGridSummary"] = HttpUtility.HtmlEncode(GetStorageGridSummary());
            e.Properties["cpAddVolumeMessage"] = GetAddVolumeMessage();
            e.Properties["cpTotalCapacity"] = TotalCapacity;
        }

        /// <summary>
        /// Uses the plain format when there is no limit or the grid is read-only, the approval
        /// format when an approval size exists, and otherwise the maximum format. Arguments are
        /// total, min, max and approval, with missing values shown as 0.
        /// </summary>
        private string GetStorageGridSummary()
        {
            var format =
                (!Storages.MaxSize.HasValue || ReadOnly) ? HelpText.StorageInUse :
                (Storages.ApprovalSize != null) ? HelpText.StorageInUseMaxApproval :
                HelpText.StorageInUseMax;

            return string.Format(format, TotalCapacity.GetValueOrDefault(), Storages.MinSize, Storages.MaxSize.GetValueOrDefault(), Storages.ApprovalSize.GetValueOrDefault());
        }

        /// <summary>
        /// The count limit is checked first, then the capacity limit. For example, with MaxSize 100
        /// and 100 in use the capacity message is returned; null means more volumes can be added.
        /// </summary>
        private string GetAddVolumeMessage()
        {
            var maxVolumes = Storages.MaxVolumes ?? 15;
            if ((maxVolumes > 0 && Storages.Count >= maxVolumes))
            {
                return string.Format(Messages.ReachedMaxVolumes, maxVolumes);
            }
            else if (Storages.MaxSize.HasValue &&
                TotalCapacity >= Storages.MaxSize)
            {
                return string.Format(Messages.ReachedMaxTotalCapacity, Storages.MaxSize);
            }

            return null;
        }
        #endregion

        #region Custom properties control
        /// <summary>
        /// Each row's link opens the client-side popup with that volume's Id; read-only grids and
        /// locked volumes show View instead of Edit.
        /// </summary>
        protected void Properties_Load(object sender, EventArgs e)
        {
            var link = sender as ASPxHyperLink;
            var volume = Helper.GetDataRowTemplateRow<Volume>(storageGrid, link);
            link.ClientSideEvents.Click = string.Format("function(s, e) {{ StorageGridPopup_Open(e.htmlElement, {0});}}", volume.Id);
            link.Text = ReadOnly || volume.NoEditProperties ? Titles.View : Titles.Edit;
        }

        /// <summary>
        /// The callback parameter is the volume index; text that fails to parse falls back to
        /// volume 0.
        /// </summary>
        protected void Popup_WindowCallback(object source, PopupWindowCallbackArgs e)
        {
            int id = 0;
            int.TryParse(e.Parameter, out id);
            var volume = Storages[id];

            UpdateCustomProperties(id);

            propBag.ReadOnly = ReadOnly || volume.NoEditProperties;
            propBag.UpdateUi();
        }

        /// <summary>
        /// Saves propBag's properties into the previously open volume, skipping it when a delete
        /// has left that index out of range, then loads volume id into propBag. id -1 only saves
        /// and marks none as open. ToList copies the lists, so the volume and the editor never
        /// share one list.
        /// </summary>
        private void UpdateCustomProperties(int id = -1)
        {
            if ((Storages.PropertiesId != -1) && (Storages.PropertiesId < Storages.Count))
            {
                var prev = Storages[Storages.PropertiesId];
                prev.Properties = propBag.Properties.ToList();
            }

            if (id != -1)
            {
                var curr = Storages[id];
                propBag.Properties = curr.Properties.ToList();
                propBag.BindGridData();
            }

            Storages.PropertiesId = id;
        }
        #endregion
    }
}
