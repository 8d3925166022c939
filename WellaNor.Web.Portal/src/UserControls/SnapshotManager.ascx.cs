/*
 * Shows one virtual machine's snapshots in a DevExpress tree list, flags snapshots older than the
 * machine's age policy, and gives each row a menu that links to a confirmation page for applying
 * or deleting it, plus a popup for creating a new snapshot. The machine comes from session state
 * through MachineID, and the role comes from the query string. OnLoad checks for a running
 * snapshot workflow and records the result in operationInProgress, then wires up the client
 * script. RefreshSnapshotData loads and binds the rows and inserts a marker row after the current
 * snapshot. SnapTree_HtmlRowPrepared then builds each row's menu from that marker, PopupMode and
 * operationInProgress, and the selection getters read the tree's focused node.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web;
using WellaNor.Common.Enums;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Web.Controls;
using WellaNor.Web.Controls.Panels;
using Resources;
using System.Web.UI;
using System.Web.UI.WebControls;
using ImageProperties = DevExpress.Web.ASPxClasses.ImagePropertiesBase;
using MenuItem = DevExpress.Web.ASPxMenu.MenuItem;
using MenuItemImageProperties = DevExpress.Web.ASPxMenu.MenuItemImageProperties;


namespace WellaNor.Web.UserControls
{
    public class SnapshotManager : UserControl
    {
        /// <summary>
        /// Serializable view model over VMSnapshot. It adds a local-time creation date and two
        /// flags that are set only by this control: expiry, and a missing date for the marker row.
        /// </summary>
        [Serializable]
        public class VMSnapshotView : VMSnapshot
        {
            public DateTime? CreatedDateTimeLocal
            {
                get
                {
                    // The marker row has no real creation time, so EmptyCreatedDate makes it show
                    // no date instead of a converted default value.
                    return EmptyCreatedDate ? (DateTime?) null : CreatedDatetime.ToLocalTime();
                }
            }

            public bool HasExpired { get; set; }
            public bool EmptyCreatedDate { get; set; }
        };

        /// <summary>
        /// Key of the synthetic "you are here" row. The client script refuses focus on it, and
        /// UpdateTitleCount leaves it out of the count.
        /// </summary>
        const int CurrentSnapshotIndicatorId = -1;
        /// <summary>
        /// The machine id lives in the session under this key, so it persists across requests and
        /// postbacks until something sets it again.
        /// </summary>
        const string MachineIDSessionKey = "fd3e34ff-a030-442a-a1fd-28dfe3b2c698";

        /// <summary>
        /// Set in OnLoad and read in SnapTree_HtmlRowPrepared, where a true value stops any row
        /// from getting apply or delete actions.
        /// </summary>
        private bool operationInProgress = false;

        protected ManagementModelEntities ctx;
        protected List<VMSnapshotView> snapshotViews;
        protected int maxSnapshotAge;

        protected TopicPanel MainTopicPanel;
        protected ContentPanelHeaderLinkCell NewSnapshotLink;
        protected DevExpress.Web.ASPxTreeList.ASPxTreeList snapTree;
        protected DevExpress.Web.ASPxPopupControl.ASPxPopupControl snapshotCreationPopup;

        public VMQueryModeType QueryMode
        {
            get
            {
                var role = Request.QueryString["Role"];

                int intRole = 0;
                // A missing or non-numeric Role falls back to Normal. Any other integer is cast
                // without a range check, so "7" becomes (VMQueryModeType)7.
                if (string.IsNullOrWhiteSpace(role) || !int.TryParse(role, out intRole))
                {
                    return VMQueryModeType.Normal;
                }
                return (VMQueryModeType)intRole;
            }
        }

        public Guid MachineID
        {
            get
            {
                Guid vmID;
                // Returns Guid.Empty when the session has no value or holds text that is not a
                // GUID.
                return (Guid.TryParse(Helper.ToSafeString(Session[MachineIDSessionKey]), out vmID))
                           ? vmID
                           : Guid.Empty;
            }
            set
            {
                Session[MachineIDSessionKey] = value;
            }
        }

        public string Title { get; set; }
        public string MachineName { get; set; }
        public bool PopupMode { get; set; }
        public bool EnableSelection { get; set; }
        public bool AllowMemorySnapshot { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            ctx = Context.GetServiceContext<ManagementModelEntities>();
            // Any workflow argument that names this machine for an apply, create or delete
            // snapshot operation counts as a running operation. A single match is enough to lock
            // the control.
            var runningOperation = ctx.WorkflowOperationArguments.Where(
                        woa =>
                        (woa.WorkflowOperation.OperationName == "ApplySnapshot" || woa.WorkflowOperation.OperationName == "CreateSnapshot" || woa.WorkflowOperation.OperationName == "DeleteSnapshot")
                        && woa.Name == "VirtualMachineId"
                        && woa.Value == MachineID.ToString()
                        && true).FirstOrDefault();

            if (runningOperation != null)
            {
                ((IBannerContainer)Page).Banner.AddInfo(Messages.SnapshotCurrentlyBeingApplied);
                // Hiding the new-snapshot link together with setting the flag keeps users from
                // starting a second snapshot task while one is pending.
                NewSnapshotLink.Visible = false;
                operationInProgress = true;
            }

            // snapshotViews is filled only by RefreshSnapshotData. If that has not run yet in this
            // request, the list is null and the expiry banner is skipped.
            if (snapshotViews != null && snapshotViews.Count > 0)
            {
                if (snapshotViews.Any(snap => snap.HasExpired))
                {
                    ((IBannerContainer) Page).Banner.AddInfo(Messages.SnapshotManagerSomeSnapshotsExpired, maxSnapshotAge);
                }
            }

            // Doubled braces are literal braces in String.Format. The single {0} receives
            // CurrentSnapshotIndicatorId, so SnapTree_NodeFocusing cancels focus on the marker
            // row. setButtonState states: 0 hides both buttons, 1 shows only Close, and any other
            // value shows OK and Cancel.
            string script = String.Format(@"
                    function setButtonState(state) {{
                        switch(state) {{
                        case 0:         // Hide both buttons
                            $('#SM_BtnOK').hide();
                            $('#SM_BtnCancel').hide();                   
                            break;
                        case 1:         // Show only close button
                            $('#SM_BtnOK').hide();
                            $('#SM_BtnCancel').show();
                            $('#SM_BtnCancel span').html('Close');
                            break;
                        case 2:         // Show OK and cancel buttons
                        default:
                            $('#SM_BtnOK').show();
                            $('#SM_BtnOK').removeAttr('disabled');
                            $('#SM_BtnCancel').show();
                            $('#SM_BtnCancel span').html('Cancel');                                  
                        }}
                    }}

                    function showSnapshotCreationPopup() {{
                        setButtonState(2);
                        snapshotCreationPopup.RefreshContentUrl(); 
                        snapshotCreationPopup.Show(); 
                    }}

                    function snapshotCreationPopup_Close(useCallback) {{ 
                        snapshotCreationPopup.Hide(); 
                        if (useCallback) {{
                            snapTree.PerformCallback(); 
                        }} else {{
                            window.location.href = window.location.href;
                        }}
                    }}

                    function SnapTree_UpdateTotal(s, e) {{
                        cell = $(s.mainElement).closest('.ContentPanel').find('.TitleHeader:first');
                        cell.find('span:last').html(s['cpTitleCount']);
                    }}

                    function SnapTree_NodeFocusing(s, e) {{
                        if (e.nodeKey == '{0}') {{
                            e.cancel = true;
                        }}
                    }}", CurrentSnapshotIndicatorId);

            // Registering under a fixed type and key adds the block to the page only once, even if
            // several instances of this control are present.
            Page.ClientScript.RegisterClientScriptBlock(GetType(), "snapTreeFunctions", script, true);

            var jsFunction = @"function(s, e) { SnapTree_UpdateTotal(s, e); }";
            var jsNodeFocusing = @"function(s, e) { SnapTree_NodeFocusing(s, e); }";
            // Both Init and EndCallback copy the server-set cpTitleCount into the panel header, so
            // the count stays correct after each tree callback.
            snapTree.ClientSideEvents.Init = jsFunction;
            snapTree.ClientSideEvents.EndCallback = jsFunction;
            snapTree.ClientSideEvents.NodeFocusing = jsNodeFocusing;
            // Without EnableSelection the tree keeps no focused node, so GetSelectedName and
            // GetSelectedId return null and -1.
            snapTree.SettingsBehavior.AllowFocusedNode = EnableSelection;
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            const string defaultSnapshotName = "{0} ({1})";
            var now = DateTime.Now;
            // The default name is the machine name followed by the current time in the culture's
            // short pattern, with slashes changed to dashes. The whole name is URL-encoded below,
            // as is the machine id, and RemoveDumpMemory is the inverse of AllowMemorySnapshot.
            var snapshotName = string.Format(defaultSnapshotName, MachineName, now.ToString("g").Replace('/', '-'));

            // Fix for memory snapshots
            snapshotCreationPopup.ContentUrl = String.Format("~/Leases/CreateSnapshot.aspx?MachineID={0}&RemoveDumpMemory={1}&SnapshotName={2}&PopupMode={3}"
                                                              , HttpUtility.UrlEncode(MachineID.ToString())
                                                              , AllowMemorySnapshot ? "0" : "1"
                                                              , HttpUtility.UrlEncode(snapshotName)
                                                              , PopupMode ? "1" : "0" );

            var okButton = (CoolButton)snapshotCreationPopup.FindControl("SM_BtnOK");
            // Returning false stops the button's own postback, so the submit goes through
            // PopupSubmitOk on the popup's iframe content.
            okButton.OnClientClick = $"PopupSubmitOk({snapshotCreationPopup.ClientInstanceName}.GetContentIFrame()); return false;";

            var cancelButton = (CoolButton)snapshotCreationPopup.FindControl("SM_BtnCancel");
            // The lowercased PopupMode becomes the useCallback argument. In popup mode closing
            // refreshes only the tree by callback; otherwise the whole page reloads.
            cancelButton.Href = $"javascript:snapshotCreationPopup_Close({PopupMode.ToString().ToLower()});";

            // Hack to add the server and client side OnMouseDown event handlers - the gripper image above never
            // allows the OnMouseDown event to get back to the browser when we change themes
            var grip = (Image)this.snapshotCreationPopup.FindControl("sizeGrip");
            // The grip is given the class that matches the current stylesheet theme, and a
            // mousedown handler tied to this popup's client id.
            grip.CssClass = string.Format("dxWeb_pcSizeGrip_{0}", Page.StyleSheetTheme);
            grip.Attributes.Add("onmousedown", string.Format("return aspxPWGripMDown(event,'{0}',-1)", this.snapshotCreationPopup.ClientID));

            if (!string.IsNullOrWhiteSpace(MachineName))
            {
                // The title keeps its markup default unless a machine name was supplied.
                MainTopicPanel.Title = string.Format(CultureInfo.InvariantCulture, Titles.SnapshotManagerGrid, MachineName);
            }
        }

        protected void SnapTree_Callback(object sender, DevExpress.Web.ASPxTreeList.TreeListCustomCallbackEventArgs e)
        {
            // The callback reloads the data and then focuses the marker's parent, which is the
            // current snapshot. This happens because focus on the marker itself is cancelled on
            // the client.
            RefreshSnapshotData();
            DevExpress.Web.ASPxTreeList.TreeListNode node = snapTree.FindNodeByKeyValue(CurrentSnapshotIndicatorId.ToString());
            if (node != null && node.ParentNode != null)
            {
                node.ParentNode.Focus();
            }
            snapTree.ExpandAll();
        }

        protected void okButton_Submit(object sender, EventArgs e)
        {
            var name = GetSelectedName();
            if (name != null)
            {
                // Only the name is escaped for the script string. The id is an integer, and -1
                // cannot occur here because a non-null name means a node was focused.
                var js = string.Format("parent.PopupPicker_OK('{0}','{1}');", GetSelectedId(), ScriptUtility.Escape(name));
                Page.ClientScript.RegisterStartupScript(GetType(), "CloseRefresh", js, true);
            }
        }

        public string GetSelectedName()
        {
            DevExpress.Web.ASPxTreeList.TreeListNode node = snapTree.FocusedNode;
            if (node != null)
            {
                // Reads the bound Name column of the focused node. With no focused node the result
                // is null, and okButton_Submit uses that null as its signal to do nothing.
                return node.GetValue("Name").ToString();
            }

            return null;
        }

        public int GetSelectedId()
        {
            DevExpress.Web.ASPxTreeList.TreeListNode node = snapTree.FocusedNode;
            if (node != null)
            {
                // Parses the Id column back from its text. The marker row would give -1, the same
                // value as "nothing selected".
                return Int32.Parse(node.GetValue("Id").ToString());
            }

            return -1;
        }

        public int GetSelectedEvteToId()
        {
            DevExpress.Web.ASPxTreeList.TreeListNode node = snapTree.FocusedNode;
            if (node != null)
            {
                // DataItem is set only while the tree is data-bound in the current request. When
                // it is null the method returns -1.
                var snapshotView = (VMSnapshotView) node.DataItem;
                if (snapshotView != null)
                {
                    return Convert.ToInt32(snapshotView.ExternalSnapshotId);
                }
            }

            return -1;
        }

        public void SetSelectedId(int snapshotID)
        {
            DevExpress.Web.ASPxTreeList.TreeListNode node = snapTree.FindNodeByKeyValue(snapshotID.ToString());
            // The id has to match a bound node. FindNodeByKeyValue gives null for an unknown key,
            // and Focus is then called on that null.
            node.Focus();
        }

        public void RefreshSnapshotData()
        {
            // This context is requested with two permission names, unlike the plain context used
            // in OnLoad.
            var context = Context.GetServiceContext<ManagementModelEntities>("Manage Virtual Machine", "Manage Enterprise Virtual Machines");
            var currentSnapshots = context.VMSnapshots
                    .Expand(snap => snap.VirtualMachine.VirtualMachineTemplate.VirtualMachineTemplateProperties)
                    .Expand(snap => snap.Parent)
                    .Expand(snap => snap.VirtualMachine.VirtualMachineProperties)
                .Where(snap => snap.VirtualMachine.VirtualMachineID == MachineID)
                .ToList();

            // Get all snapshots from the repository
            snapshotViews = CachedInheritanceCloner<VMSnapshot, VMSnapshotView>.Clone(currentSnapshots).ToList();
            
            // and deal with the details
            if (snapshotViews.Count > 0)
            {
                // Every row belongs to the same machine because of the query filter, so the first
                // row's machine is enough to read the age policy.
                maxSnapshotAge = CalculateMaxSnapshotAge(snapshotViews.First().VirtualMachine);
                // Only whole days are compared. With a 30-day limit, a snapshot 30 days and 23
                // hours old has Days = 30 and is not expired, while one 31 days old is. With no
                // policy the limit is int.MaxValue and nothing expires.
                snapshotViews.ForEach(snap => snap.HasExpired = (DateTime.Now - snap.CreatedDatetime).Days > maxSnapshotAge);
            }

            // add the current snapshot indicator node
            var currentSnapshot = snapshotViews.FirstOrDefault(snap => snap.IsCurrentSnapshot ?? false);
            if (currentSnapshot != null)
            {
                int index = snapshotViews.IndexOf(currentSnapshot);
                // The marker is inserted directly after the current snapshot and uses it as
                // Parent, so the tree shows it as that snapshot's child. It copies VirtualMachine
                // and gets no creation date.
                snapshotViews.Insert(index + 1, new VMSnapshotView
                    {
                        Id = CurrentSnapshotIndicatorId,
                        Name = Messages.SnapshotCurrentNodeIndicator,
                        Parent = currentSnapshot,
                        VirtualMachine = currentSnapshot.VirtualMachine,
                        EmptyCreatedDate = true
                    });
            }


            // and finish databinding
            snapTree.DataSource = snapshotViews;
            snapTree.DataBind();

            // The count is recomputed after every bind, so the header stays in step with callbacks
            // through the EndCallback handler.
            UpdateTitleCount();
        }

        protected void UpdateTitleCount()
        {
            // The marker row is excluded so the header shows only real snapshots.
            var snapshotCount = snapshotViews.Where(snap => snap.Id != CurrentSnapshotIndicatorId).Count();
            snapTree.JSProperties["cpTitleCount"] = String.Format(Web.SharedResources.SharedStrings.SubtitleCount, snapshotCount);
        }

        protected void SnapTree_HtmlRowPrepared(Object sender, DevExpress.Web.ASPxTreeList.TreeListHtmlRowEventArgs e)
        {
            // Only data rows get a menu, and only once the tree has a data source, because the
            // row's DataItem is needed.
            if (e.RowKind == DevExpress.Web.ASPxTreeList.TreeListRowKind.Data && snapTree.DataSource != null)
            {
                DevExpress.Web.ASPxTreeList.TreeListNode node = snapTree.FindNodeByKeyValue(e.NodeKey);
                var snapshotView = (VMSnapshotView)node.DataItem;
                var snapshotMenu = (DevExpress.Web.ASPxMenu.ASPxMenu)
                    snapTree.FindDataCellTemplateControl(e.NodeKey, null, "mnuSnapshotMenu");
                
                if (snapshotMenu != null)
                {
                    // The marker row, popup mode and a running operation each give a plain label
                    // item with no actions. The marker uses a distinct "you are here" icon.
                    if (snapshotView.Id == CurrentSnapshotIndicatorId || PopupMode || operationInProgress)
                    {
                        var newMenu = new MenuItem(snapshotView.Name);
                        snapshotMenu.Items.Add(newMenu);
                        snapshotMenu.ItemLinkMode = DevExpress.Web.ASPxClasses.ItemLinkMode.ContentBounds;
						snapshotMenu.ItemImage.Url = snapshotView.Id == CurrentSnapshotIndicatorId ? "~/Images/icon_youarehere.gif" : "~/Images/icon_snapshot.png";
                    }
                    else
                    {
                        // Expired snapshots keep the Delete action but lose Apply.
                        BuildMenu(snapshotMenu, snapshotView, !snapshotView.HasExpired);
                    }
                }
            }
        }

        protected void BuildMenu(DevExpress.Web.ASPxMenu.ASPxMenu snapshotMenu, VMSnapshot snapshot, bool allowApply)
        {
            // Clearing first means the row's menu holds only the items added here, even if it
            // already had entries.
            snapshotMenu.Items.Clear();
            // The top item's name is the external snapshot id. The Apply and Delete children sit
            // under it as a submenu.
            var snapshotInfo = new MenuItem(snapshot.Name, snapshot.ExternalSnapshotId.ToString(), "~/Images/icon_snapshot.png");
            var icon = snapshotInfo.Image;
			// Fix to bad image
            snapshotInfo.Image.Width = icon.Height = Unit.Pixel(16);
            snapshotMenu.Items.Add(snapshotInfo);                       

            if (allowApply)
            {
                // Apply and Delete both go to the same confirmation page and differ only in the
                // Action value. Each link carries the role, the snapshot id and the current path
                // and query as the return address.
                snapshotInfo.Items.Add(
                    new MenuItem(CustomControls.Apply, "ApplySnapshot", "~/Images/icon_goto.png",
                        new UrlBuilder("~/Leases/ConfirmSnapshotTask.aspx")
                            .AddRole(this.QueryMode)
                            .AddParam("SnapshotId", snapshot.Id)
                            .AddParam("Action", "ApplySnapshot")
                            .AddReturnUrl(Request.Url.PathAndQuery).ToString()));
            }

            snapshotInfo.Items.Add(
                new MenuItem(CustomControls.Delete, "DeleteSnapshot", "~/Images/icon_delete.png",
                    new UrlBuilder("~/Leases/ConfirmSnapshotTask.aspx")
                        .AddRole(this.QueryMode)
                        .AddParam("SnapshotId", snapshot.Id)
                        .AddParam("Action", "DeleteSnapshot")
                        .AddReturnUrl(Request.Url.PathAndQuery).ToString()));
        }

        protected int CalculateMaxSnapshotAge(VirtualMachine vm)
        {
            var maxAge = int.MaxValue;

            // The age limit comes from the machine's own property list, not from the template
            // properties that were also expanded in the query.
            var agePolicy = vm.VirtualMachineProperties.Where(vmtp => vmtp.PropertyName == "Snapshot.Policy.AgeLimit").FirstOrDefault();
            if (agePolicy != null)
            {
                // A failed TryParse leaves maxAge at 0, so it is reset here. Without the reset, a
                // malformed value would mark every snapshot older than one day as expired.
                if (!int.TryParse(agePolicy.PropertyValue, out maxAge))
                {
                    maxAge = int.MaxValue;
                }
            }

            return maxAge;
        }
    }
}
