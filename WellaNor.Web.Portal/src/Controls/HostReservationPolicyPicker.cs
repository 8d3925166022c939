using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

using DevExpress.Web;
using DevExpress.Web.ASPxEditors;

using WellaNor.ManagementModel;
using WellaNor.Repository;
using WellaNor.Web;

namespace WellaNor.Web.Controls
{
    /// <summary>
    /// A dropdown for selecting host reservation policies
    /// </summary>
    public class HostReservationPolicyPicker : ASPxComboBox
    {
        /// <summary>
        /// Get/set selected id for this dropdown. Returns Guid.Empty
        /// if no policy is selected.
        /// </summary>
        public Guid SelectedPolicyGuid
        {
            get
            {
                Guid guid = Guid.Empty;

                if (this.SelectedItem != null)
                {
                    // The cast only holds because AddItems sets ValueType to Guid and gives every
                    // item a Guid value.
                    guid = (Guid) this.SelectedItem.Value;
                }
                return guid;
            }
            set
            {
                // Values set before OnLoad has filled the list still need items to match against,
                // so the list is loaded here first.
                if (this.Items.IsEmpty)
                {
                    AddItems();
                }
                try 
                { 
                    this.SelectedIndex = this.Items.IndexOfValue(value); 
                }
                catch (Exception) 
                { 
                    // Falls back to the empty entry that AddItems always adds first.
                    this.SelectedIndex = this.Items.IndexOfValue(Guid.Empty); 
                }
            }
        }
        
        /// <summary>
	    ///   Raises the <see cref="E:System.Web.UI.Control.Load" /> event.
	    /// </summary>
	    /// <param name="e">An <see cref="T:System.EventArgs" /> containing the event data. </param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Items are only loaded on the first request; postbacks and callbacks reuse the items
            // already held by the control.
            if (!this.Page.IsCallback && !this.Page.IsPostBack)
            {
                if (this.Items.IsEmpty)
                {
                    AddItems();
                }
            }
        }

        /// <summary>
        /// Goes to the repository to get the policy list
        /// </summary>
        protected void AddItems()
        {
            List<HostReservationPolicy> policies = Context.GetServiceContext<ManagementModelEntities>().HostReservationPolicies.ToList();
            
            // Item values are Guids, so the combo box must parse posted values back into Guids for
            // SelectedPolicyGuid to cast them.
            this.ValueType = typeof(Guid);
            
            // Add the default entry to the top of the list
            this.Items.Add(new ListEditItem(String.Empty, Guid.Empty));
            
            // Policies are sorted by name, with the blank entry kept above them.
            foreach (HostReservationPolicy policy in policies.OrderBy<HostReservationPolicy, string>(hr => hr.name))
            {
                this.Items.Add(new ListEditItem(policy.name, policy.id));
            }
        }
    }
}
