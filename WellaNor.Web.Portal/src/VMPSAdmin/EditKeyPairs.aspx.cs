/*
 * Lists key pairs that have no provisioning group or virtual machine and are not deleted, for
 * cloud hosts only, optionally narrowed to one host by the HostId query parameter. Users can add
 * key pairs, edit their secret key and mark them for deletion in an editable grid, or pick one
 * when the page runs as a popup. OnInit loads the host and key-pair lists on a non-postback
 * request and caches them in session, so later postbacks rebind from the cache instead of querying
 * again. The insert, update and delete handlers save through the service context, then update the
 * cached list, rebind, and cancel the grid's own data operation. Edit-form controls set themselves
 * up in their Init handlers, depending on whether the grid is editing a new row or an existing
 * one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.ASPxHiddenField;
using DevExpress.Web.ASPxUploadControl;
using DevExpress.Web.Data;
using WellaNor.AmazonWSModel;
using WellaNor.ManagementModel;
using WellaNor.Web.Controls;
using WellaNor.Web.Controls.Panels;
using WellaNor.Repository;
using GridView = WellaNor.Web.Controls.GridView;
using Literal = WellaNor.Web.Controls.Literal;

namespace WellaNor.Web.VMPSAdmin
{
    public class EditKeyPairs : VmpsPage
    {
        /// <summary>
        /// Masked text shown in the grid instead of the secret key for rows that have one.
        /// </summary>
        private const string DisplayName = "************";
        /// <summary>
        /// Session slot for the cached key-pair list. The key is fixed, so every instance of this
        /// page in one session shares the same cache.
        /// </summary>
        private const string SessionKey = "F8BF0D55-422C-48D2-A65F-91F90806FD1B";
        /// <summary>
        /// Session slot for the cached cloud hosts. It is filled together with the key pairs and
        /// used to match hosts, fill the host combo and resolve the chosen host on insert.
        /// </summary>
        private const string HostSessionKey = "77DAB093-CE42-450F-971C-84F1C63D552A";

        /// <summary>
        /// Service context set in OnInit and used for the key-pair queries and for every save.
        /// </summary>
        private AmazonWSModelEntities amzctx;
        /// <summary>
        /// Stays Guid.Empty when HostId is absent or does not parse, because TryParse writes
        /// Guid.Empty on failure; no host filter is applied then.
        /// </summary>
        private Guid hostId;

        protected TopicPanel TopicPanel1;
        protected GridView keyPairGrid;

        /// <summary>
        /// Returns null when the session holds no list; BindDataGrid treats null as a request to
        /// reload.
        /// </summary>
        private List<KeyPairView> KeyPairs
        {
            get { return Session[SessionKey] as List<KeyPairView>; }
            set { Session[SessionKey] = value; }
        }

        private List<Host> Hosts
        {
            get { return Session[HostSessionKey] as List<Host>; }
            set { Session[HostSessionKey] = value; }
        }

        /// <summary>
        /// hostId must be parsed before BindDataGrid, because both queries filter on it. Binding
        /// here gives the grid its rows before its row and command events are handled.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            amzctx = Context.GetServiceContext<AmazonWSModelEntities>();
            if (!string.IsNullOrEmpty(Request["HostId"]))
            {
                Guid.TryParse(Request["HostId"], out hostId);
            }
            if (IsPopup)
            {
                // Row focus is needed by GetSelectedKeyPair, which reads FocusedRowIndex.
                keyPairGrid.SettingsBehavior.AllowFocusedRow = true;
                keyPairGrid.SettingsBehavior.EnableRowHotTrack = true;
                keyPairGrid.SettingsPager.PageSize = 15;
            }
            if (!IsPostBack)
            {
                // Clearing the cache on a first request forces a fresh load, so a list cached by
                // an earlier visit with another HostId is not reused.
                KeyPairs = null;
            }
            BindDataGrid();
        }

        /// <summary>
        /// Sends the chosen key pair's id and name back to the opener. Nothing is sent when no row
        /// is focused or the focused row has no secret key.
        /// </summary>
        public override void PopupOkButton_Click()
        {
            KeyPair keyPair = GetSelectedKeyPair();
            if (keyPair != null)
            {
                SubmitPopup(keyPair.Id.ToString(), keyPair.Name);
            }
        }
        public KeyPair GetSelectedKeyPair()
        {
            int visibleIndex = keyPairGrid.FocusedRowIndex;
            // FocusedRowIndex is negative when no row has focus.
            if (visibleIndex < 0) return null;
            var keyPair = keyPairGrid.GetRow(visibleIndex) as KeyPair;
            // A key pair without a secret key cannot be chosen; a warning banner is shown and null
            // is returned.
            if (string.IsNullOrEmpty(keyPair.SecretKey))
            {
                Banner.AddWarning(Resources.Messages.KeyPairNoSecretKey);
                return null;
            }
            return keyPair;
        }
        /// <summary>
        /// Queries only when the cache is empty; otherwise it just rebinds. A key pair is kept only
        /// if its region's host is among the loaded cloud hosts, so with no HostId, a key pair
        /// whose region belongs to a non-cloud host is dropped.
        /// </summary>
        private void BindDataGrid()
        {
            if (KeyPairs == null)
            {
                // Hosts come from a separate management context, not from amzctx.
                var context = Context.GetServiceContext<ManagementModelEntities>("Manage Hosts");
                var hostQuery = context.Hosts
                    .Expand(h => h.ManagementEndpoint)
                    .Where(h => h.MachineType == (byte)MachineTypeT.Cloud);
                if (hostId != Guid.Empty)
                {
                    hostQuery = hostQuery.Where(h => h.HostID == hostId && true);
                }
                // The host list is materialized so the in-memory matching below and the later
                // handlers do not query again.
                Hosts = hostQuery.ToList();
                var query = amzctx.CreateQuery<KeyPairView>("KeyPairs")
                    .Expand(kp => kp.Region)
                    .Where(kp => kp.ProvisioningGroupId == null && kp.VirtualMachineId == null && !kp.IsBeingDeleted && !kp.IsDeleted);
                if (hostId != Guid.Empty)
                {
                    query = query.Where(kp => kp.Region.HostId == hostId);
                }
                var keyPairs = new List<KeyPairView>();
                foreach (KeyPairView keyPair in query)
                {
                    // The host match is done in memory for each key pair, which also fills the
                    // Host property that the grid and Host_Init display.
                    Host host = Hosts.FirstOrDefault(h => keyPair.Region.HostId == h.HostID);
                    if (host != null)
                    {
                        keyPair.Host = host;
                        keyPairs.Add(keyPair);
                    }
                }
                KeyPairs = keyPairs;
            }
            // The grid always binds to the cache, so handlers that change KeyPairs and then call
            // this method see their change.
            keyPairGrid.DataSource = KeyPairs;
            keyPairGrid.DataBind();
        }

        protected void Grid_InitNewRow(object sender, ASPxDataInitNewRowEventArgs e)
        {
            keyPairGrid.SettingsText.PopupEditFormCaption = Resources.Titles.AddKeyPair;
        }

        /// <summary>
        /// Duplicate check for new rows only. It counts every key pair with the same name and host,
        /// without the deleted filters used for the grid, so a name held by a deleted key pair
        /// still counts.
        /// </summary>
        protected void Grid_RowValidating(object sender, ASPxDataValidationEventArgs e)
        {
            if (keyPairGrid.IsNewRowEditing)
            {
                var name = keyPairGrid.FindEditFormTemplateControl("NameEdit") as ASPxTextBox;
                var host = keyPairGrid.FindEditFormTemplateControl("HostEdit") as ASPxComboBox;
                int duplicateName = amzctx.KeyPairs
                    .Where(kp => kp.Name == name.Text && kp.Region.HostId == (Guid)host.Value)
                    .Count();
                if (duplicateName > 0)
                {
                    SetError(name, "Name", e, Resources.Messages.NameAlreadyInUse);
                }
            }
        }
        /// <summary>
        /// Marks the editor invalid and records the same text against the grid column, which makes
        /// the grid reject the row. A null message falls back to the required-field text.
        /// </summary>
        private void SetError(ASPxEdit control, string column, ASPxDataValidationEventArgs e, string message = null)
        {
            control.IsValid = false;
            control.ValidationSettings.ErrorText = message ?? Resources.Messages.RequiredField;
            e.Errors[keyPairGrid.Columns[column]] = message ?? Resources.Messages.RequiredField;
        }

        /// <summary>
        /// The name comes from the template text box and the secret key from FillValues. The host
        /// is resolved from the combo value against the cached hosts, and the region is the first
        /// one found for that host.
        /// </summary>
        protected void Grid_RowInserting(object sender, ASPxDataInsertingEventArgs e)
        {
            var name = keyPairGrid.FindEditFormTemplateControl("NameEdit") as ASPxTextBox;
            var host = keyPairGrid.FindEditFormTemplateControl("HostEdit") as ASPxComboBox;
            var keyPair = new KeyPairView()
            {
                Name = name.Text,
                IsBeingCreated = true
            };
            FillValues(keyPair, e.NewValues);
            keyPair.Host = Hosts.FirstOrDefault(h => h.HostID == (Guid) host.Value);
            keyPair.Region = amzctx.Regions.Where(r => r.HostId == keyPair.Host.HostID).FirstOrDefault();
            amzctx.AddToKeyPairs(keyPair);
            // SetLink records the region relation, so the new key pair is saved with its region
            // link.
            amzctx.SetLink(keyPair, kp => kp.Region, keyPair.Region);
            amzctx.SaveChanges();
            // The new key pair is appended to the cache rather than reloaded. IsBeingCreated stays
            // true on it, which hides its Edit and Delete buttons and shows the being-created
            // label.
            KeyPairs.Add(keyPair);
            BindDataGrid();
            // The grid's own insert is cancelled because the save has already been done above.
            e.Cancel = true;
            keyPairGrid.CancelEdit();
            keyPairGrid.SetVisibleIndex(keyPair.Id);
        }

        /// <summary>
        /// Only the secret key changes, through FillValues; name and host are read-only for
        /// existing rows. The cached object is attached and marked modified so SaveChanges sends an
        /// update.
        /// </summary>
        protected void Grid_RowUpdating(object sender, ASPxDataUpdatingEventArgs e)
        {
            var id = (int)e.Keys["Id"];
            var keyPair = KeyPairs.Where(kp => kp.Id == id).FirstOrDefault();
            FillValues(keyPair, e.NewValues);
            amzctx.AttachTo("KeyPairs", keyPair);
            amzctx.UpdateObject(keyPair);
            amzctx.SaveChanges();
            BindDataGrid();
            e.Cancel = true;
            keyPairGrid.CancelEdit();
        }

        /// <summary>
        /// Deletion only sets IsBeingDeleted and removes the row from the cache; a later reload
        /// also leaves it out through the query filter. If any host reservations reference the key
        /// pair, nothing is saved and an exception carrying the count is thrown, so with 2
        /// reservations the message is formatted with 2.
        /// </summary>
        protected void Grid_RowDeleting(object sender, ASPxDataDeletingEventArgs e)
        {
            var id = (int)e.Keys["Id"];
            var keyPair = KeyPairs.Where(kp => kp.Id == id).FirstOrDefault();
            int hostReservationCount = amzctx.AmazonHostReservations
                .Where(ahr => ahr.KeyPair.Id == id)
                .Count();
            if (hostReservationCount == 0)
            {
                keyPair.IsBeingDeleted = true;
                amzctx.AttachTo("KeyPairs", keyPair);
                amzctx.UpdateObject(keyPair);
                amzctx.SaveChanges();
                KeyPairs.RemoveAt(KeyPairs.FindIndex(kp => kp.Id == id));
                BindDataGrid();
            }
            else
            {
                throw new InvalidOperationException(string.Format(Resources.Messages.CannotDeleteKeyPair, hostReservationCount));
            }
            e.Cancel = true;
            keyPairGrid.CancelEdit();
        }

        /// <summary>
        /// Hides Edit and Delete for rows whose key pair is still being created.
        /// </summary>
        protected void Grid_CommandButtonInitialize(object sender, ASPxGridViewCommandButtonEventArgs e)
        {
            if (e.ButtonType == ColumnCommandButtonType.Edit || e.ButtonType == ColumnCommandButtonType.Delete)
            {
                var keyPair = keyPairGrid.GetRow(e.VisibleIndex) as KeyPairView;
                if (keyPair.IsBeingCreated)
                {
                    e.Visible = false;
                }
            }
        }

        /// <summary>
        /// Reads the secret key straight from the edit-form memo and stores it passed through
        /// Scramble.
        /// </summary>
        protected void FillValues(KeyPair keyPair, System.Collections.Specialized.OrderedDictionary newValues)
        {
            var secretKey = keyPairGrid.FindEditFormTemplateControl("SecretKey") as ASPxMemo;
            keyPair.SecretKey = ScramblerHelpersClient.Scramble(secretKey.Text, true);
        }

        /// <summary>
        /// Finds the row behind a data-item template control through its naming container's visible
        /// index.
        /// </summary>
        private KeyPairView GetCurrentDataKeyPair(Control control)
        {
            var container = control.NamingContainer as GridViewDataItemTemplateContainer;
            return keyPairGrid.GetRow(container.VisibleIndex) as KeyPairView;
        }

        /// <summary>
        /// Returns null while a new row is being edited; the callers treat null as meaning a new
        /// row.
        /// </summary>
        private KeyPairView GetCurrentEditKeyPair(Control control)
        {
            if (keyPairGrid.IsNewRowEditing)
            {
                return null;
            }
            var container = control.NamingContainer as GridViewEditFormTemplateContainer;
            return keyPairGrid.GetRow(container.VisibleIndex) as KeyPairView;
        }

        /// <summary>
        /// When the key pair has no secret and is not being created, the literal keeps its markup
        /// text.
        /// </summary>
        protected void SecretKeyLabel_Init(object sender, EventArgs e)
        {
            var output = sender as Literal;
            var keyPair = GetCurrentDataKeyPair(output);
            if (keyPair.IsBeingCreated)
            {
                output.Text = Resources.Labels.KeyPairBeingCreated;
            }
            else if (!string.IsNullOrEmpty(keyPair.SecretKey))
            {
                output.Text = DisplayName;
            }
        }

        /// <summary>
        /// The export link is shown only for key pairs that have a secret key and are no longer
        /// being created.
        /// </summary>
        protected void Export_Init(object sender, EventArgs e)
        {
            var export = sender as HyperLink;
            var keyPair = GetCurrentDataKeyPair(export);
            if (!string.IsNullOrEmpty(keyPair.SecretKey) && !keyPair.IsBeingCreated)
            {
                export.NavigateUrl = new UrlBuilder("~/Leases/ExportCertificate.aspx")
                    .AddParam("KeyPairId", keyPair.Id.ToString()).ToString();
            }
            else
            {
                export.Visible = false;
            }
        }

        protected void NameLabel_Init(object sender, EventArgs e)
        {
            var control = sender as Literal;
            // The name is required only for a new row, because only then can it be edited.
            control.IsRequired = keyPairGrid.IsNewRowEditing;
        }

        /// <summary>
        /// For an existing row, it shows the name read-only and styles the cell as a label. For a
        /// new row, it hides itself so that NameEdit takes its place.
        /// </summary>
        protected void Name_Init(object sender, EventArgs e)
        {
            var control = sender as Literal;
            var keyPair = GetCurrentEditKeyPair(control);
            if (keyPair != null)
            {
                control.Text = keyPair.Name;
                var nameRow = keyPairGrid.FindEditFormTemplateControl("NameRow") as HtmlTableCell;
                nameRow.Attributes.Add("class", "LabelField");
            }
            else
            {
                control.Visible = false;
            }
        }

        protected void NameEdit_Init(object sender, EventArgs e)
        {
            var control = sender as ASPxTextBox;
            var editForm = control.NamingContainer as GridViewEditFormTemplateContainer;
            if (keyPairGrid.IsNewRowEditing)
            {
                // Joining the edit form's validation group makes the text box validate together
                // with the form.
                control.ValidationSettings.ValidationGroup = editForm.ValidationGroup;
            }
            else
            {
                control.Visible = false;
            }
        }

        protected void HostLabel_Init(object sender, EventArgs e)
        {
            var control = sender as Literal;
            control.IsRequired = keyPairGrid.IsNewRowEditing;
        }

        /// <summary>
        /// Unlike Name_Init, this does not hide the literal for a new row; it only fills it for an
        /// existing one.
        /// </summary>
        protected void Host_Init(object sender, EventArgs e)
        {
            var control = sender as Literal;
            var keyPair = GetCurrentEditKeyPair(control);
            if (keyPair != null)
            {
                control.Text = keyPair.Host.HostName;
                var hostRow = keyPairGrid.FindEditFormTemplateControl("HostRow") as HtmlTableCell;
                hostRow.Attributes.Add("class", "LabelField");
            }
        }

        protected void HostEdit_Init(object sender, EventArgs e)
        {
            var control = sender as ASPxComboBox;
            var editForm = control.NamingContainer as GridViewEditFormTemplateContainer;
            if (keyPairGrid.IsNewRowEditing)
            {
                control.ValidationSettings.ValidationGroup = editForm.ValidationGroup;
                // RowValidating and RowInserting cast this combo's Value to Guid and look it up
                // among the same cached hosts.
                control.DataSource = Hosts.OrderBy(h => h.HostName);
                control.DataBind();
            }
            else
            {
                control.Visible = false;
            }
        }

        /// <summary>
        /// For a new row, the whole secret-key panel is hidden. For an existing row, the memo shows
        /// the stored key after Unscramble.
        /// </summary>
        protected void SecretKey_Init(object sender, EventArgs e)
        {
            if (keyPairGrid.IsNewRowEditing)
            {
                var panel = keyPairGrid.FindEditFormTemplateControl("SecretKeyPanel") as PlaceHolder;
                panel.Visible = false;
            }
            else
            {
                var control = sender as ASPxMemo;
                var keyPair = GetCurrentEditKeyPair(control);
                if (keyPair != null)
                {
                    control.Text = ScramblerHelpersClient.Unscramble(keyPair.SecretKey);
                }
            }
        }

        protected void Uploader_FileUploadComplete(object sender, FileUploadCompleteEventArgs e)
        {
            // The uploaded file's text goes back to the client as callback data; an invalid file
            // yields an empty string.
            e.CallbackData = GetPostedFile(e.UploadedFile);
        }

        private string GetPostedFile(UploadedFile uploadedFile)
        {
            string result = string.Empty;
            if (uploadedFile.IsValid)
            {
                // StreamReader decodes as UTF-8 unless the content starts with a byte order mark
                // naming another encoding.
                using (var reader = new StreamReader(uploadedFile.FileContent))
                {
                    result = reader.ReadToEnd();
                }
            }
            return result;
        }

        /// <summary>
        /// Adds the matched host to a key pair in memory. It is serializable so lists of it can be
        /// kept in session state.
        /// </summary>
        [Serializable]
        public class KeyPairView : KeyPair
        {
            public Host Host { get; set; }
        }
    }
}
