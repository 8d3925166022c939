/*
 * Lets a page edit the member-to-delegates mappings of one role within one scope, through an
 * inline-editing grid. The control serves as its own list data source: a ListDataSourceProxy wraps
 * it, the grid binds to that proxy, and Select, Insert, Update and Delete are called back on this
 * control. The working list is kept in session, so edits build up across postbacks and callbacks.
 * Nothing is written to the store until the host calls UpdateRoleDelegates with a context. When
 * complex approvals are disabled, no data source is created and the grid is never bound.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using DevExpress.Web.ASPxGridView;
using WellaNor.Common;
using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Repository.SecurityModel;
using WellaNor.Web.Controls;
using WellaNor.Web.Controls.Editors;
using Resources;

namespace WellaNor.Web.UserControls
{
    public class RoleDelegatesList : UserControl, IListDataSource<Guid, RoleDelegation>
    {
        protected HtmlGenericControl divHeader;
        protected Literal lblAdd;
        protected GridView delegatesGrid;
        protected WellaNor.Web.Controls.Literal lblName;
        protected UserPicker txtName;
        protected WellaNor.Web.Controls.Literal lblMembers;
        protected MultiUserPicker txtMembers;

        public string ScopeName { get; set; }
        public string RoleName { get; set; }
        public string ApplicationName { get; set; }

        /// <summary>
        /// Returns the session list when one is stored. Otherwise it returns a new empty list that
        /// is not saved, so adding to that result has no lasting effect until Select or the setter
        /// stores a list.
        /// </summary>
        protected List<RoleDelegation> Delegates
        {
            get
            {
                var delegations = new List<RoleDelegation>();
                if (Session[DelegatesSessionKey] is List<RoleDelegation>)
                {
                    delegations = (List<RoleDelegation>)Session[DelegatesSessionKey];
                }

                return delegations;
            }

            set { Session[DelegatesSessionKey] = value; }
        }

        /// <summary>
        /// Gets the reference to the member delegates textbox.
        /// </summary>
        protected MultiUserPicker TxtMemberDelegates
        {
            // Yields null when the Delegates column has no edit template control named txtMembers,
            // or when that control is not a MultiUserPicker. The row-created handler checks for
            // this before using it.
            get { return delegatesGrid.FindEditRowCellTemplateControl((GridViewDataColumn)delegatesGrid.Columns["Delegates"], "txtMembers") as MultiUserPicker; }
        }

        /// <summary>
        /// Gets the reference to the member textbox.
        /// </summary>
        protected UserPicker TxtMember
        {
            get { return delegatesGrid.FindEditRowCellTemplateControl((GridViewDataColumn)delegatesGrid.Columns["Member"], "txtName") as UserPicker; }
        }

        protected string DelegatesSessionKey
        {
            get
            {
                // Joining the page path with the control's UniqueID gives each instance on each
                // page its own list within one session.
                return Request.FilePath + UniqueID;
            }
        }

        protected bool EnableComplexApprovals
        {
            get { return ManagementModelCache.GetAppAppearance().EnableComplexApprovals; }
        }

        public void UpdateRoleDelegates(SecurityModelContext ctx)
        {
            // Passes the entire session list, including rows added or changed in the grid, to be
            // synchronised against the store for this scope and role.
            RoleDelegation.SyncronizeDelegatesInScope(ctx, Delegates, ScopeName, RoleName);
        }

        protected void ValidateRequiredFields()
        {
            // The emptiness checks run before ForceValidate, so an empty form reports the
            // required-fields message rather than an invalid-user message. Any exception thrown
            // here propagates out of Insert or Update.
            if (string.IsNullOrEmpty(TxtMember.Text) || TxtMemberDelegates.Principals.Count == 0)
            {
                throw new InvalidOperationException(Messages.UsernameAndDelegatesAreRequired);
            }

            if (!TxtMember.ForceValidate()) { throw new InvalidOperationException(string.Format(Messages.InvalidUser, TxtMember.Text)); }
            if (!TxtMemberDelegates.ForceValidate()) { throw new InvalidOperationException(Messages.InvalidDelegateUsername); }
        }

        protected override void CreateChildControls()
        {
            base.CreateChildControls();

            // If complex approvals are not enabled, skip setting up the control.
            if (!EnableComplexApprovals)
            {
                return;
            }
            // The proxy is added on every request where approvals are enabled. Binding happens
            // only on the first non-callback request, and later requests rely on the grid's state
            // and the session list returned by Select.
            var ds = new ListDataSourceProxy<Guid, RoleDelegation>(this) { ID = "ListDataSource" };
            Controls.Add(ds);
            if (!IsPostBack && !Page.IsCallback)
            {
                delegatesGrid.DataSourceID = "ListDataSource";
                delegatesGrid.DataBind();
            }
        }

        protected void delegatesGrid_HtmlRowCreated(object sender, ASPxGridViewTableRowEventArgs e)
        {
            // Rows that are not RoleDelegation items, or rows with no data item, are left
            // untouched.
            var item = delegatesGrid.GetRow(e.VisibleIndex) as RoleDelegation;
            if (item == null)
            {
                return;
            }

            switch (e.RowType)
            {
                case GridViewRowType.Data:
                    var colLblName = (Literal)delegatesGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "lblName");
                    if (colLblName != null)
                    {
                        colLblName.Text = item.Member;
                    }

                    var colLblMembers = (Literal)delegatesGrid.FindRowCellTemplateControl(e.VisibleIndex, null, "lblMembers");
                    if (colLblMembers != null && item.Delegates != null)
                    {
                        colLblMembers.Text = GroupMembershipUtility.JoinMembers(item.Delegates, Labels.ListItemSeparator);
                    }
                    break;

                case GridViewRowType.InlineEdit:
                    // The editor lookups return null when the row is not actually in edit mode, so
                    // nothing is filled in.
                    if (TxtMember == null || TxtMemberDelegates == null)
                    {
                        return;
                    }

                    // If the user didn't specify a value in the textbox, use the original value.
                    if (string.IsNullOrEmpty(TxtMember.Text))
                    {
                        // If the delegates textbox is populated, we know that the user only forgot to specify a value
                        // for the member name textbox, so no need to use the original value.
                        if (TxtMemberDelegates.Principals.Count > 0)
                        {
                            break;
                        }

                        // For example, if both fields are empty when the row is created, they are
                        // filled with the row's current member and delegates. If only the name was
                        // cleared and delegates remain, the empty name is kept so that validation
                        // reports it.
                        TxtMember.Text = item.Member;
                        TxtMemberDelegates.Principals = item.Delegates;
                    }
                    break;
            }
        }

        #region IDataSource implementation.

        /// <summary>
        /// The key field name is read from the grid's own configuration, so the two cannot
        /// disagree.
        /// </summary>
        string IListDataSource<Guid, RoleDelegation>.KeyFieldName { get { return delegatesGrid.KeyFieldName; } }

        IList<RoleDelegation> IListDataSource<Guid, RoleDelegation>.Select()
        {
            // On postback or callback the session list is returned as is, so grid edits survive
            // round trips. When no list is stored in the session, it is loaded from the store.
            var delegations = Session[DelegatesSessionKey] as List<RoleDelegation>;
            if ((IsPostBack || Page.IsCallback) && (delegations != null))
            {
                return delegations;
            }

            // This runs on the first request, or when the session holds no list. It replaces any
            // list left in session by an earlier visit with freshly loaded data.
            var ctx = Context.GetServiceContext<SecurityModelContext>();
            delegations = RoleDelegation.LoadDelegates(ctx, ApplicationName, ScopeName, RoleName);
            Delegates = delegations;

            return delegations;
        }

        Guid IListDataSource<Guid, RoleDelegation>.GetKey(RoleDelegation item)
        {
            return item.DelegateID;
        }

        RoleDelegation IListDataSource<Guid, RoleDelegation>.Insert(System.Collections.IDictionary newValues)
        {
            ValidateRequiredFields();

            // Make sure the inserted item doesn't already have a delegation associated with it.
            var member = TxtMember.Text;
            // The comparison ignores case under the current culture, so "JSmith" and "jsmith"
            // count as the same member. The new item is only returned and is not added to
            // Delegates in this method.
            var existingItem = Delegates.FirstOrDefault(d => d.Member.Equals(member, StringComparison.CurrentCultureIgnoreCase));
            if (existingItem != null)
            {
                throw new InvalidOperationException(string.Format(Messages.RoleDelegationForUsernameAlreadyExists, member));
            }

            var item = new RoleDelegation();
            item.Member = member;
            // ToList copies the picker's principals into a new list, so later changes to the
            // picker's collection do not alter the item.
            item.Delegates = TxtMemberDelegates.Principals.ToList();

            return item;
        }

        RoleDelegation IListDataSource<Guid, RoleDelegation>.Update(RoleDelegation existingItem, System.Collections.IDictionary newValues)
        {
            ValidateRequiredFields();
            // Unlike Insert, no duplicate-member check is made, and the existing item is modified
            // in place.
            existingItem.Member = TxtMember.Text;
            existingItem.Delegates = TxtMemberDelegates.Principals.ToList();

            return existingItem;
        }

        bool IListDataSource<Guid, RoleDelegation>.Delete(Guid Guid)
        {
            // Reports success for every key without changing the session list in this method.
            return true;
        }

        #endregion
    }
}
