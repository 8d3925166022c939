/*
 * Lets an admin add, rename and delete host reservation policies and host storage reservation
 * policies in two grids. Each grid's rows live in a session list. OnLoad drops that list on a
 * first visit, and the bind methods reload it from the data service when it is empty. Every
 * insert, update and delete handler writes the change through a service context, patches the
 * session list to match, rebinds the grid and cancels the grid's own edit. This keeps the session
 * list as the only data source the grid sees.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Collections.Specialized;
using System.Data.Services.Client;

using DevExpress.Web.Data;

using WellaNor.ManagementModel;
using WellaNor.Repository;

namespace WellaNor.Web.EnterpriseAdmin
{
    public class EditHostReservationPolicy : WellaNor.Web.Controls.VmpsPage
    {
        /// <summary>
        /// These are the session keys for the two cached policy lists; the handlers and bind
        /// methods for each grid must use the same key.
        /// </summary>
        private const string ReservationPolicySessionKey = "RESERVATION_POLICY_DATASOURCE";
        private const string EditHostStorageReservationPolicySessionKey = "RESERVATION_STORAGE_POLICY_DATASOURCE";

        protected WellaNor.Web.Controls.GridView policyGrid;
        protected WellaNor.Web.Controls.Panels.TopicPanel TopicPanel1;
        protected WellaNor.Web.Controls.Panels.ContentPanelHeaderLinkCell ContentPanelHeaderLinkCell1;
        protected WellaNor.Web.Controls.GridView storagePolicyGrid;

        /// <summary>
        /// Loads every storage policy and compares names on the client, ignoring case under the
        /// current culture. A match is an error for a new row, or for an edit of a different row.
        /// For example, renaming row A from Gold to gold matches A itself and passes, while a new
        /// row named GOLD fails.
        /// </summary>
        protected void storagePolicyGrid_RowValidating(object sender, ASPxDataValidationEventArgs e)
        {
            HostStorageReservationPolicy check = this.Context.GetServiceContext<ManagementModelEntities>().HostStorageReservationPolicies
                .AsEnumerable().Where(hrp => hrp.Name.Equals(e.NewValues["Name"].ToString(), StringComparison.CurrentCultureIgnoreCase)).FirstOrDefault();
            if (check != null)
            {
                if (e.IsNewRow || check.HostStorageReservationPolicyID != new Guid(e.Keys["HostStorageReservationPolicyID"].ToString()))
                {
                    e.Errors[this.storagePolicyGrid.Columns["Name"]] = Resources.Messages.NameAlreadyInUse;
                }
            }
        }
        protected void storagePolicyGrid_RowInserting(object sender, ASPxDataInsertingEventArgs e)
        {
            // The ID is made here rather than by the service, so the same object can be appended
            // to the session list after saving.
            HostStorageReservationPolicy policy = new HostStorageReservationPolicy() { HostStorageReservationPolicyID = Guid.NewGuid() };
            FillPolicy(policy, e.NewValues);

            // Save to the datbase
            ManagementModelEntities context = this.Context.GetServiceContext<ManagementModelEntities>();
            context.AddToHostStorageReservationPolicies(policy);
            context.SaveChanges();

            // Update the session list
            List<HostStorageReservationPolicy> policies = Session[EditHostStorageReservationPolicySessionKey] as List<HostStorageReservationPolicy>;

            // Assumes a bind has already filled the list during this session; the saved object is
            // appended instead of the list being reloaded.
            policies.Add(policy);
            Session[EditHostStorageReservationPolicySessionKey] = policies;

            // Update display
            storagePolicyGridBindDataGrid();

            // Cancel editing
            e.Cancel = true;
            // Setting e.Cancel stops the grid from applying the insert to its data source itself,
            // since the service and the session list already hold the row; CancelEdit then closes
            // the edit form.
            this.storagePolicyGrid.CancelEdit();

        }

        protected void storagePolicyGrid_RowUpdating(object sender,
            DevExpress.Web.Data.ASPxDataUpdatingEventArgs e)
        {
            Guid policyID = new Guid(e.Keys["HostStorageReservationPolicyID"].ToString());

            ManagementModelEntities context = this.Context.GetServiceContext<ManagementModelEntities>();
            // Loads the stored entity, so FillPolicy changes only the name and description and
            // leaves other fields as the service holds them.
            HostStorageReservationPolicy policy = context.HostStorageReservationPolicies.Where(hrp => hrp.HostStorageReservationPolicyID == policyID).First();

            FillPolicy(policy, e.NewValues);

            // Update in the database
            context.UpdateObject(policy);
            context.SaveChanges();

            // Update the session list
            List<HostStorageReservationPolicy> policies = Session[EditHostStorageReservationPolicySessionKey] as List<HostStorageReservationPolicy>;
            // The row must already be in the session list; its entry is replaced by the updated
            // object.
            int index = policies.FindIndex(hrp => hrp.HostStorageReservationPolicyID == policyID);

            policies[index] = policy;
            Session[EditHostStorageReservationPolicySessionKey] = policies;

            // Update display
            storagePolicyGridBindDataGrid();

            // Cancel editing
            e.Cancel = true;
            this.storagePolicyGrid.CancelEdit();
        }

        /// <summary>
        /// Trims the name and turns a missing description into an empty string; unlike the host
        /// reservation overload, it sets no modified time.
        /// </summary>
        protected void FillPolicy(HostStorageReservationPolicy policy, OrderedDictionary newValues)
        {
            policy.Name = newValues["Name"].ToString().Trim();
            policy.Description = newValues["Description"] == null ? string.Empty : newValues["Description"].ToString().Trim();

        }

        protected void storagePolicyGrid_RowDeleting(object sender, ASPxDataDeletingEventArgs e)
        {
            Guid reservationPolicyID = new Guid(e.Keys["HostStorageReservationPolicyID"].ToString());

            ManagementModelEntities context = this.Context.GetServiceContext<ManagementModelEntities>();
            // Expand brings in the related host-to-storage rows in the same query, so the count
            // below reflects stored references.
            HostStorageReservationPolicy policy = context.HostStorageReservationPolicies.Expand(rrp => rrp.HostToStorages).Where(hrp => hrp.HostStorageReservationPolicyID == reservationPolicyID).First();

            // Check for existing HostToStorage objects referring to this policy
            if (policy.HostToStorages.Count > 0)
            {
                // Thrown before any delete, so the policy and the session list stay as they were;
                // the message carries the number of references.
                throw new InvalidOperationException(string.Format(Resources.Messages.CannotDeleteStorageReservationPolicy, policy.HostToStorages.Count()));
            }

            // Delete from the datbase
            context.DeleteObject(policy);
            context.SaveChanges();

            // Update the session list
            List<HostStorageReservationPolicy> policies = Session[EditHostStorageReservationPolicySessionKey] as List<HostStorageReservationPolicy>;
            // The row leaves the session list only after SaveChanges succeeds.
            policies.RemoveAt(policies.FindIndex(hrp => hrp.HostStorageReservationPolicyID == reservationPolicyID));
            Session[EditHostStorageReservationPolicySessionKey] = policies;

            // Update display
            storagePolicyGridBindDataGrid();

            // Cancel editing
            e.Cancel = true;
            this.storagePolicyGrid.CancelEdit();

        }
        protected void policyGrid_RowValidating(object sender, ASPxDataValidationEventArgs e)
        {
            // Same duplicate-name rule as the storage grid, applied to the host reservation
            // policies' name and id fields.
            HostReservationPolicy check = this.Context.GetServiceContext<ManagementModelEntities>().HostReservationPolicies
                .AsEnumerable().Where(hrp => hrp.name.Equals(e.NewValues["name"].ToString(), StringComparison.CurrentCultureIgnoreCase)).FirstOrDefault();
            if (check != null)
            {
                if (e.IsNewRow || check.id != new Guid(e.Keys["id"].ToString()))
                {
                    e.Errors[this.policyGrid.Columns["name"]] = Resources.Messages.NameAlreadyInUse;
                }
            }
        }
        protected void policyGrid_RowInserting(object sender, ASPxDataInsertingEventArgs e)
        {
            // The ID is made before saving, as for storage policies.
            HostReservationPolicy policy = new HostReservationPolicy() { id = Guid.NewGuid() };
            FillPolicy(policy, e.NewValues);

            // Save to the datbase
            ManagementModelEntities context = this.Context.GetServiceContext<ManagementModelEntities>();
            context.AddToHostReservationPolicies(policy);
            context.SaveChanges();

            // Update the session list
            List<HostReservationPolicy> policies = Session[ReservationPolicySessionKey] as List<HostReservationPolicy>;
            
            policies.Add(policy);
            Session[ReservationPolicySessionKey] = policies;

            // Update display
            BindDataGrid();

            // Cancel editing
            e.Cancel = true;
            this.policyGrid.CancelEdit();

        }

        protected void policyGrid_RowUpdating(object sender,
            DevExpress.Web.Data.ASPxDataUpdatingEventArgs e)
        {
            Guid reservationPolicyID = new Guid(e.Keys["id"].ToString());

            ManagementModelEntities context = this.Context.GetServiceContext<ManagementModelEntities>();
            // Loaded fresh, so only name, description and lastmodified change.
            HostReservationPolicy policy = context.HostReservationPolicies.Where(hrp => hrp.id == reservationPolicyID).First();

            FillPolicy(policy, e.NewValues);

            // Update in the database
            context.UpdateObject(policy);
            context.SaveChanges();

            // Update the session list
            List<HostReservationPolicy> policies = Session[ReservationPolicySessionKey] as List<HostReservationPolicy>;
            int index = policies.FindIndex(hrp => hrp.id == reservationPolicyID);
            
            policies[index] = policy;
            Session[ReservationPolicySessionKey] = policies;

            // Update display
            BindDataGrid();

            // Cancel editing
            e.Cancel = true;
            this.policyGrid.CancelEdit();
        }

        /// <summary>
        /// Trims the name and description, turns a missing description into an empty string, and
        /// stamps lastmodified with the server's local time.
        /// </summary>
        protected void FillPolicy(HostReservationPolicy reservationPolicy, OrderedDictionary newValues)
        {
            reservationPolicy.name = newValues["name"].ToString().Trim();
            reservationPolicy.description = newValues["description"] == null ? string.Empty : newValues["description"].ToString().Trim();
            reservationPolicy.lastmodified = DateTime.Now;
        }

        protected void policyGrid_RowDeleting(object sender, ASPxDataDeletingEventArgs e)
        {
            Guid reservationPolicyID = new Guid(e.Keys["id"].ToString());

            ManagementModelEntities context = this.Context.GetServiceContext<ManagementModelEntities>();
            // Pulls in HostReservations so the policy cannot be deleted while any host reservation
            // points at it; the exception below carries their count.
            HostReservationPolicy policy = context.HostReservationPolicies.Expand(rrp => rrp.HostReservations).Where(hrp => hrp.id == reservationPolicyID).First();

            // Check for existing HostRes objects referring to this policy
            if (policy.HostReservations.Count > 0)
            {
                throw new InvalidOperationException(string.Format(Resources.Messages.CannotDeleteReservationPolicy, policy.HostReservations.Count()));
            }

            // Delete from the datbase
            context.DeleteObject(policy);
            context.SaveChanges();

            // Update the session list
            List<HostReservationPolicy> policies = Session[ReservationPolicySessionKey] as List<HostReservationPolicy>;
            policies.RemoveAt(policies.FindIndex(hrp => hrp.id == reservationPolicyID));
            Session[ReservationPolicySessionKey] = policies;

            // Update display
            BindDataGrid();

            // Cancel editing
            e.Cancel = true;
            this.policyGrid.CancelEdit();

        }

        /// <summary>
        /// On a first visit both cached lists are cleared, so the grids show current data. On
        /// postbacks the session lists are kept, so changes made by the handlers persist. Both
        /// grids are bound on every request, before the grid events run.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
          
            if (!this.IsPostBack) 
            {
                Session[ReservationPolicySessionKey] = null;
                Session[EditHostStorageReservationPolicySessionKey] = null;
            }

            BindDataGrid();
            storagePolicyGridBindDataGrid();
        }

        /// <summary>
        /// Reads the host reservation policies from the service only when the session list is
        /// empty, so later requests reuse the same list objects the handlers edit.
        /// </summary>
        private void BindDataGrid()
        {
            if (Session[ReservationPolicySessionKey] == null) 
            {
                Session[ReservationPolicySessionKey] = this.Context.GetServiceContext<ManagementModelEntities>().HostReservationPolicies.ToList();
            }
            policyGrid.DataSource = Session[ReservationPolicySessionKey] as List<HostReservationPolicy>;
            policyGrid.DataBind();
        }
        /// <summary>
        /// Storage counterpart of BindDataGrid, following the same load-once rule.
        /// </summary>
        private void storagePolicyGridBindDataGrid()
        {
            if (Session[EditHostStorageReservationPolicySessionKey] == null)
            {
                Session[EditHostStorageReservationPolicySessionKey] = this.Context.GetServiceContext<ManagementModelEntities>().HostStorageReservationPolicies.ToList();
            }
            storagePolicyGrid.DataSource = Session[EditHostStorageReservationPolicySessionKey] as List<HostStorageReservationPolicy>;
            storagePolicyGrid.DataBind();
        }
    }
}
