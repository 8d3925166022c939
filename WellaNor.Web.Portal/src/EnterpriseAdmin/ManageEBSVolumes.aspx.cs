/*
 * Shows the Amazon EBS volumes whose region belongs to a host in the management model, and lets
 * group managers change a volume's owner or mark a volume for deletion. BindDataGrid builds a list
 * of EBSVolumeView rows from both data contexts and caches it in session state, so postbacks reuse
 * it instead of querying again. The update and delete handlers change the stored entity and the
 * cached row together, then rebind. Both handlers cancel the grid's own edit or delete operation,
 * because the change has already been saved by hand.
 */
using System.Data.Services.Client;
using System.Linq;
using DevExpress.Web.ASPxGridView;
using WellaNor.AmazonWSModel;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Web.Controls;
using WellaNor.Web.Controls.Editors;
using WellaNor.ManagementModel.Shim;
using System;
using System.Collections.Generic;

namespace WellaNor.Web.EnterpriseAdmin
{

    public partial class ManageEBSVolumes : WellaNor.Web.Controls.VmpsPage
    {
        /// <summary>
        /// Session slot that holds the cached volume list for this page.
        /// </summary>
        private const string SessionKey = "d1285e5b-9c9e-4294-94e1-2649a23f9ccc";

        private AmazonWSModelEntities amzctx;
        private ManagementModelEntities ctx;
        private bool isGroupManager;

        /// <summary>
        /// Null means the list must be rebuilt; BindDataGrid fills it.
        /// </summary>
        private List<EBSVolumeView> Volumes
        {
            get { return Session[SessionKey] as List<EBSVolumeView>; }
            set { Session[SessionKey] = value; }
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            amzctx = Context.GetServiceContext<AmazonWSModelEntities>();
            ctx = Context.GetServiceContext<ManagementModelEntities>("Manage Enterprise Virtual Machines");
            isGroupManager = User.IsInRole("Manage Any Group Virtual Machine");

            volumesGrid.RowUpdating += Grid_RowUpdating;
            volumesGrid.RowDeleting += Grid_RowDeleting;
            volumesGrid.CustomErrorText += Grid_CustomErrorText;
            volumesGrid.CustomJSProperties += Grid_CustomJSProperties;

            // Clearing the cache on a first request makes each new visit query fresh data, while
            // postbacks keep the list the handlers act on.
            if (!IsPostBack)
                Volumes = null;
            // Binding during OnInit gives the grid its rows before the row events run, since those
            // events look up rows by key.
            BindDataGrid();
        }

        private void BindDataGrid()
        {
            if (Volumes == null)
            {
                // Host IDs are loaded into memory so the volume filter below can run on the client
                // side of the query.
                var availableHostIDs = ctx.Hosts.ToList().Select(h => h.HostID);
                // Both expansions are needed: the instance's subnet zone and the volume's own zone
                // and region are read below without further queries.
                var volumes = amzctx.CreateQuery<EBSVolumeView>("ElasticBlockStorageVolumes").Expand(ebs => ebs.Instance.Subnet.AvailabilityZone).Expand(ebs => ebs.AvailabilityZone.Region).ToList().Where(vol => availableHostIDs.Contains(vol.AvailabilityZone.Region.HostId)).ToList();
                foreach (var volume in volumes)
                {
                    // Location comes from the instance's subnet zone when the volume is attached
                    // to an instance that has a subnet, otherwise from the volume's own zone.
                    var hasSubnet = false;
                    if (volume.Instance != null)
                    {
                        // One management query per attached volume to find the VM name; it stays
                        // empty when no VM matches.
                        var matchingvm = ctx.VirtualMachines.Where(vm => vm.VirtualMachineID == volume.Instance.VirtualMachineId).FirstOrDefault();
                        if (matchingvm != null)
                        {
                            volume.MachineName = matchingvm.VirtualMachineName;
                        }
                        hasSubnet = volume.Instance.Subnet != null;
                    }
                    var az = hasSubnet ? volume.Instance.Subnet.AvailabilityZone : volume.AvailabilityZone;
                    if (az != null)
                    {
                        volume.Location = az.Name;
                    }
                }
                Volumes = volumes;
            }
            volumesGrid.DataSource = Volumes;
            volumesGrid.DataBind();
        }

        protected void Grid_CustomButtonInitialize(object sender, ASPxGridViewCustomButtonEventArgs e)
        {
            // Users without the group-manager role get no Edit button; the update handler also
            // refuses them.
            if (!isGroupManager && e.ButtonID == "Edit")
            {
                e.Visible = DevExpress.Utils.DefaultBoolean.False;
            }
        }

        protected void Grid_RowUpdating(object sender, DevExpress.Web.Data.ASPxDataUpdatingEventArgs e)
        {
            if (!isGroupManager)
            {
                e.Cancel = true;
                volumesGrid.CancelEdit();
                return;
            }
            var id = (int)e.Keys["Id"];
            var ownerEdit = volumesGrid.FindEditFormTemplateControl("OwnerEdit") as UserPicker;
            // The key is looked up in the cached list; if no cached row matches, nothing is saved.
            var volume = Volumes.Find(v => v.Id == id);
            if (volume != null)
            {
                var errorText = UserPicker.ValidateUser(ownerEdit, ownerEdit.SameGroup);
                if (string.IsNullOrWhiteSpace(errorText))
                {
                    var dcacOwner = ownerEdit.Value.ToSafeString();
                    // A fresh entity is fetched by Id so that only the owner changes; Single
                    // throws if the Id is missing or appears more than once.
                    var targetVolume = amzctx.ElasticBlockStorageVolumes.Where(v => v.Id == volume.Id).Single();
                    targetVolume.DcacOwner = dcacOwner;
                    // The cached row is updated too, so the rebind shows the new owner without
                    // reloading the list.
                    volume.DcacOwner = dcacOwner;
                    amzctx.UpdateObject(targetVolume);
                    amzctx.SaveChanges();
                    BindDataGrid();
                    // The grid's own update is cancelled because the save has already been done
                    // above.
                    e.Cancel = true;
                    volumesGrid.CancelEdit();

                    // Queues a workflow step for this volume once the owner is saved.
                    OperationHelpers.CreateWorkflowOperation(Context.GetServiceContext<ManagementModelEntities>(), "AmazonEC2UpdateVolumeOwner", new[] { new WorkflowOperationArgument { Name = "VolumeId", Value = targetVolume.Id.ToString() } }, true);
                }
                else
                {
                    // Grid_CustomErrorText turns this into the text shown in the edit form.
                    throw new InvalidUserException { ErrorText = errorText };
                }
            }
        }

        protected void Grid_RowDeleting(object sender, DevExpress.Web.Data.ASPxDataDeletingEventArgs e)
        {
            var id = (int)e.Keys["Id"];
            var volume = Volumes.Find(v => v.Id == id);
            if (volume != null)
            {
                var targetVolume = amzctx.ElasticBlockStorageVolumes.Where(v => v.Id == volume.Id).Single();
                // Sets a flag rather than removing the record; the volume is then dropped from the
                // cached list only.
                targetVolume.IsBeingDeleted = true;
                amzctx.UpdateObject(targetVolume);
                amzctx.SaveChanges();
                Volumes.Remove(volume);
                BindDataGrid();
            }
            // Cancelled in every case so the grid never runs its own delete.
            e.Cancel = true;
            volumesGrid.CancelEdit();
        }

        protected void Grid_CustomJSProperties(object sender, DevExpress.Web.ASPxGridView.ASPxGridViewClientJSPropertiesEventArgs e)
        {
            // Row range of the current page; for example page 2 with page size 10 and 25 visible
            // rows gives indexes 20 to 24, so five entries.
            var startRowIndex = volumesGrid.PageIndex*volumesGrid.SettingsPager.PageSize;
            var maxRowIndex = Math.Min(volumesGrid.VisibleRowCount, startRowIndex + volumesGrid.SettingsPager.PageSize);
            var names = new object[maxRowIndex - startRowIndex];
            var volumeIds = new object[maxRowIndex - startRowIndex];
            for (var i = startRowIndex; i < maxRowIndex; i++)
            {
                names[i - startRowIndex] = volumesGrid.GetRowValues(i, "Name");
                volumeIds[i - startRowIndex] = volumesGrid.GetRowValues(i, "AmazonEbsVolumeId");
            }
            // Client script reads these arrays by position within the page, along with the delete
            // warning text.
            e.Properties["cpName"] = names;
            e.Properties["cpVolumeId"] = volumeIds;
            e.Properties["cpMessageDeleteVolumeWarning"] = Resources.Messages.WarningEbsDeleteVolume;
        }
        protected void OwnerEdit_Init(object sender, EventArgs e)
        {
            var picker = sender as UserPicker;
            // The picker sits in the edit form template, whose container gives the index of the
            // row being edited.
            var container = picker.NamingContainer as GridViewEditFormTemplateContainer;
            var volume = volumesGrid.GetRow(container.VisibleIndex) as EBSVolumeView;

            // Sharing the form's validation group makes the picker validate together with the rest
            // of the edit form.
            picker.ValidationSettings.ValidationGroup = container.ValidationGroup;
            picker.Value = volume.DcacOwner;
        }

        protected void Grid_CustomErrorText(object sender, ASPxGridViewCustomErrorTextEventArgs e)
        {
            // Only the validation message from InvalidUserException replaces the grid's error
            // text; other errors keep their default text.
            var error = e.Exception as InvalidUserException;
            if (error != null)
            {
                e.ErrorText = error.ErrorText;
            }
        }

        /// <summary>
        /// Serializable so the list can be held in session state.
        /// </summary>
        [Serializable]
        internal class EBSVolumeView : ElasticBlockStorageVolume
        {
            public string MachineName { get; set; }
            public string Location { get; set; }
            public DateTime? Attached
            {
                // Stored times are shown converted to server local time; missing times stay null.
                get { return AttachTime.HasValue ? AttachTime.Value.ToLocalTime() : (DateTime?)null; }
            }
            public DateTime? Created
            {
                get { return CreateTime.HasValue ? CreateTime.Value.ToLocalTime() : (DateTime?)null; }
            }
            public int? Storage
            {
                get
                {
                    int value;
                    // Takes the first run of digits in Size, so "100 GiB" gives 100; with no
                    // digits the match is empty and Storage is null.
                    var match = System.Text.RegularExpressions.Regex.Match(Size, @"\d+").Value;
                    return int.TryParse(match, out value) ? value : (int?)null;
                }
            }
        }

        /// <summary>
        /// Carries the owner validation message from the update handler to the error text handler.
        /// </summary>
        internal class InvalidUserException : Exception
        {
            public string ErrorText { get; set; }
        }
    }
}
