/*
 * Shows the approval groups the signed-in user belongs to, either as an approver or as someone
 * else's delegate, and lets the user edit which people act as their own delegates for each group.
 * The grid reads its rows through a data source proxy that calls back into this control's Select
 * and Update. Select builds the rows from the management and security contexts once and caches
 * them in session state, so postbacks and callbacks reuse that list. Update writes the edited
 * delegate list to a per-user delegate role assignment and saves it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using DevExpress.Web.ASPxGridView;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Web.Controls.Editors;
using WellaNor.Web.Controls.Panels;
using Literal = WellaNor.Web.Controls.Literal;

namespace WellaNor.Web.UserControls
{
    /// <summary>
    /// Acts as its own list data source for the grid, keyed by group ID; only Select and Update are
    /// supported.
    /// </summary>
    public class ApprovalDelegatesList : UserControl, IListDataSource<Guid, ApprovalDelegation>
    {
        protected TopicPanel pnlGroups;
        protected WellaNor.Web.Controls.GridView groupGrid;
        protected Literal lblName;
        protected Literal lblEditName;
        protected Literal lblMembers;
        protected MultiUserPicker txtMembers;

        /// <summary>
        /// Looks up the picker inside the edit-row template of the "Delegates" column, so it is
        /// only usable while a row is in inline edit.
        /// </summary>
        protected MultiUserPicker TxtMemberDelegates { get { return groupGrid.FindEditRowCellTemplateControl(groupGrid.Columns["Delegates"] as DevExpress.Web.ASPxGridView.GridViewDataColumn, "txtMembers") as Controls.Editors.MultiUserPicker; } }
        protected Literal LblEditName { get { return groupGrid.FindEditRowCellTemplateControl(groupGrid.Columns["GroupName"] as DevExpress.Web.ASPxGridView.GridViewDataColumn, "lblEditName") as Controls.Literal; } }
        protected string CurrentUser { get { return Context.User.Identity.Name; } }
        /// <summary>
        /// Returns the cached session list, or a new empty list that is not stored unless the
        /// setter is called.
        /// </summary>
        protected List<ApprovalDelegation> Delegates {
            get {
                var Delegates = new List<ApprovalDelegation>();
                if (Session[DelegatesSessionKey] is List<ApprovalDelegation>)
                    Delegates = Session[DelegatesSessionKey] as List<ApprovalDelegation>;
                return Delegates;
            }
            set {
                Session[DelegatesSessionKey] = value;
            }
        }
        /// <summary>
        /// Combining the page path with the control's UniqueID keeps separate caches for each page
        /// and each instance of this control.
        /// </summary>
        protected string DelegatesSessionKey { get { return Request.FilePath + UniqueID; } }

        protected ManagementModelEntities ManagementModelCtx { get; set; }
        protected WellaNor.Repository.SecurityModel.SecurityModelContext SecurityModelCtx { get; set; }


        protected bool EnableComplexApprovals
        {
            get { return ManagementModelCache.GetAppAppearance().EnableComplexApprovals; }
        }

        protected override void CreateChildControls()
        {
            base.CreateChildControls();

            // With complex approvals off, the contexts and data source are never created, so the
            // grid stays unbound.
            if (!EnableComplexApprovals)
                return;

            ManagementModelCtx = this.Context.GetServiceContext<ManagementModelEntities>();
            SecurityModelCtx = this.Context.GetServiceContext<WellaNor.Repository.SecurityModel.SecurityModelContext>();

            var ds = new ListDataSourceProxy<Guid, ApprovalDelegation>(this) { ID = "ListDataSource" };
            this.Controls.Add(ds);
            // Binds only on the first request; later postbacks and callbacks get their rows from
            // the proxy, which Select serves from the session cache.
            if (!IsPostBack && !Page.IsCallback)
            {
                groupGrid.DataSourceID = "ListDataSource";
                groupGrid.DataBind();
            }
        }

        #region PROPERTIES

        /// <summary>
        /// Keeps approval-type groups whose Flags is null and in which the user is an "Approver"
        /// member or a delegate. Each candidate group costs up to two security lookups.
        /// </summary>
        protected List<ProvisioningGroup> GetApprovalGroupsForCurrentUser()
        {
            var user = CurrentUser;
            var ret = new List<ProvisioningGroup>();
            foreach (var ag in ManagementModelCtx.ProvisioningGroups.Where(ap => ap.GroupType == (int)ProvisioningGroupTypeT.Approval && ap.Flags == null))
                if (UserIsAMemberOfAGroup(user, ag) || UserIsADelegateOfAGroup(user, ag))
                    ret.Add(ag);

            return ret;
        }

        protected bool UserIsAMemberOfAGroup(string user, ProvisioningGroup approvalGroup)
        {
            var groupPrinciples = SecurityModelCtx.GetGroupMembersForRoleAssignment("VMPS", approvalGroup.GroupName, "Approver");

            // Comparison ignores case under the current culture, so "Jane" and "JANE" match.
            return (groupPrinciples.Exists(m => m.Equals(user, StringComparison.CurrentCultureIgnoreCase)));
        }

        protected bool UserIsADelegateOfAGroup(string user, ProvisioningGroup approvalGroup)
        {
            var delegates = RoleDelegation.LoadDelegates(SecurityModelCtx, "VMPS", approvalGroup.GroupName, "Approver");
            foreach (var dl in delegates)
                if (dl.Delegates.Exists(m => m.Equals(user, StringComparison.CurrentCultureIgnoreCase)))
                    return true;

            return false;
        }

        /// <summary>
        /// Returns the delegate list of the first delegation whose member is the current user, or
        /// an empty list when the user has delegated nothing for this group.
        /// </summary>
        protected List<string> GetRoleDelegatesForUser(string groupName)
        {
            var user = CurrentUser;
            var delegates = RoleDelegation.LoadDelegates(SecurityModelCtx, "VMPS", groupName, "Approver");
            foreach (var dl in delegates)
                if (dl.Member.Equals(user, StringComparison.CurrentCultureIgnoreCase))
                    return dl.Delegates;

            return new List<string>();
        }

        #endregion

        protected void groupGrid_HtmlRowCreated(object sender, ASPxGridViewTableRowEventArgs e)
        {
            var group = groupGrid.GetRow(e.VisibleIndex) as ApprovalDelegation;
            if (group == null) return;

            switch (e.RowType)
            {
                case GridViewRowType.Data:
                    // Clearing the flag on every display render means the next inline edit of this
                    // row fills its editors afresh.
                    group.InitializedEditors = false;
                    var lblName = groupGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "lblName") as Literal;
                    if (lblName != null)
                        lblName.Text = group.GroupName;

                    var lblMembers = (Controls.Literal)groupGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "lblMembers");
                    if (lblMembers != null && group.Delegates != null)
                        lblMembers.Text = GroupMembershipUtility.JoinMembers(group.Delegates, Resources.Labels.ListItemSeparator);
                    break;
                case GridViewRowType.InlineEdit:
                    // The edit row can be created more than once during one edit; filling the
                    // editors only the first time keeps the user's unsaved picker changes from
                    // being overwritten.
                    if (group.InitializedEditors)
                        break;

                    LblEditName.Text = group.GroupName;
                    group.InitializedEditors = true;
                    TxtMemberDelegates.Principals = group.Delegates;
                    break;
            }
        }

        #region IListDataSource<Guid,ApprovalDelegation> Members

        string IListDataSource<Guid, ApprovalDelegation>.KeyFieldName { get { return groupGrid.KeyFieldName; } }

        IList<ApprovalDelegation> IListDataSource<Guid, ApprovalDelegation>.Select()
        {
            try
            {
                // On a postback or callback the cached list is returned as is, so changes made
                // elsewhere appear only after a fresh page load.
                var Delegates = Session[DelegatesSessionKey] as List<ApprovalDelegation>;
                if ((IsPostBack || Page.IsCallback) && Delegates != null)
                    return Delegates;

                Delegates = new List<ApprovalDelegation>();
                foreach (var ag in GetApprovalGroupsForCurrentUser())
                {
                    var delegates = GetRoleDelegatesForUser(ag.GroupName);
                    Delegates.Add(new ApprovalDelegation(ag.GroupID, ag.GroupName, delegates));
                }
                this.Delegates = Delegates;
                return Delegates;
            }
            finally
            {
                // The try-block local is out of scope here, so this reads the session-backed
                // property: the stored list's count, or zero if nothing was stored.
                pnlGroups.TitleCount = Delegates.Count;
            }
        }

        Guid IListDataSource<Guid, ApprovalDelegation>.GetKey(ApprovalDelegation item)
        {
            return item.GroupID;
        }

        ApprovalDelegation IListDataSource<Guid, ApprovalDelegation>.Update(ApprovalDelegation existingItem, IDictionary newValues)
        {
            // An invalid username in the picker aborts the update before any security data is
            // touched.
            if (!TxtMemberDelegates.ForceValidate())
                throw new InvalidOperationException(Resources.Messages.InvalidDelegateUsername);

            var delegateRoleName = WellaNor.Repository.SecurityModel.SecurityModelContext.MakeDelegateRole("Approver", CurrentUser);
            var scope = SecurityModelCtx.GetScope("VMPS", existingItem.GroupName);
            // The delegate role name is built from "Approver" and the current user, so each user
            // has their own assignment within the group's scope.
            var ra = scope.RoleAssignments.Where(ra2 => ra2.Name.Equals(delegateRoleName, StringComparison.CurrentCultureIgnoreCase)).FirstOrDefault();
            // When there is no assignment and the picker is empty, there is nothing to create or
            // delete, so the row comes back unchanged.
            if (ra == null)
            {
                // if the new value is empty then no need to create a delegate role assignment
                if (TxtMemberDelegates.Principals.Count == 0)
                    return existingItem;

                // doesn't exist so create it 
                ra = SecurityModelCtx.CreateDelegateRoleAssignment("VMPS", scope, "Approver", CurrentUser);
            }

            // synchronize list with all those the user has given in this role
            existingItem.Delegates = TxtMemberDelegates.Principals.ToList();

            // if no delegates then delete the role assignment
            if (existingItem.Delegates.Count == 0)
                SecurityModelCtx.DeleteObject(ra);
            else
                SecurityModelCtx.SynchronizeUsersInRoleAssignment(ra, TxtMemberDelegates.Principals);

            // Saves the create, delete or synchronisation in one call.
            SecurityModelCtx.SaveChanges();

            return existingItem;
        }

        /// <summary>
        /// Rows come only from group membership, so adding or removing grid rows is rejected.
        /// </summary>
        ApprovalDelegation IListDataSource<Guid, ApprovalDelegation>.Insert(IDictionary newValues)
        {
            throw new NotSupportedException();
        }

        bool IListDataSource<Guid, ApprovalDelegation>.Delete(Guid Guid)
        {
            throw new NotSupportedException();
        }

        #endregion
    }

    /// <summary>
    /// Serializable so the cached list can be kept in session state that serializes its values.
    /// </summary>
    [Serializable]
    public class ApprovalDelegation
    {
        public string GroupName { get; private set; }
        public Guid GroupID { get; private set; }
        public List<string> Delegates { get; set; }
        public bool InitializedEditors { get; set; }

        public ApprovalDelegation(Guid groupID, string groupName, List<string> delegates)
        {
            this.GroupID = groupID;
            this.GroupName = groupName;
            this.Delegates = delegates;
        }
    }
}
