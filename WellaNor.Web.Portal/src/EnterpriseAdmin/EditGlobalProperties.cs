/*
 * Lists the global property items that are not hidden in a grid and lets an administrator change
 * their values. OnInit hooks the grid events. PreDataBinding reloads the items together with their
 * subgroup and group, stores them as the grid's data source, binds, and expands every group.
 * Read-only rows get no Edit button. On update, the edited item is looked up by Id in the bound
 * list, its new value is written (scrambled first when the item is encrypted) and saved through
 * the service context, and then the grid's own update is cancelled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.ComponentModel;
using System.Collections.Specialized;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.Data;
using WellaNor.Repository;
using WellaNor.Web.Controls;


namespace WellaNor.Web.EnterpriseAdmin
{
    public class EditGlobalProperties : VmpsPage
    {
        protected WellaNor.Web.Controls.GridView propertyGrid;

        /// <summary>
        /// The property has no field of its own and reads and writes the grid's DataSource
        /// directly. The getter yields null when the source is not a List of GlobalPropertyItem.
        /// </summary>
        public List<Repository.CoreModel.GlobalPropertyItem> Properties {
            get { return this.propertyGrid.DataSource as List<Repository.CoreModel.GlobalPropertyItem>; }
            set { this.propertyGrid.DataSource = value; }
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            this.propertyGrid.PreDataBinding += new EventHandler(Grid_PreDataBinding);
            this.propertyGrid.CommandButtonInitialize += new ASPxGridViewCommandButtonEventHandler(Grid_CommandButtonInitialize);
            this.propertyGrid.RowValidating += new DevExpress.Web.Data.ASPxDataValidationEventHandler(Grid_RowValidating);
            this.propertyGrid.RowUpdating += new DevExpress.Web.Data.ASPxDataUpdatingEventHandler(Grid_RowUpdating);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }


        protected void Grid_PreDataBinding(object sender, EventArgs e)
        {
            var sc = Context.GetServiceContext<Repository.CoreModel.CoreModelEntities>();
            // Expand loads each item's subgroup and its parent group in the same query, so the
            // grid can group rows by them without further requests.
            this.Properties = sc.GlobalPropertyItems.Expand(pi => pi.GlobalPropertySubGroup.GlobalPropertyGroup)
                .Where(pi => pi.IsHidden == false).ToList();

            this.BindGridData();
            this.propertyGrid.ExpandAll();
        }

        private void BindGridData()
        {
            // Falls back to an empty list so DataBind shows an empty grid instead of binding to a
            // null source.
            if (this.Properties == null)
                this.Properties = new List<Repository.CoreModel.GlobalPropertyItem>();

            this.propertyGrid.DataBind();
        }

        protected void Grid_CommandButtonInitialize(object sender, ASPxGridViewCommandButtonEventArgs e)
        {
            // Only the Edit command is checked; Delete and New buttons keep their default
            // visibility.
            if (e.ButtonType == ColumnCommandButtonType.Edit)
            {
                var property = this.propertyGrid.GetRow(e.VisibleIndex) as Repository.CoreModel.GlobalPropertyItem;
                if (property.IsReadOnly)
                    e.Visible = false;
            }

        }

        protected void Grid_RowValidating(object sender, DevExpress.Web.Data.ASPxDataValidationEventArgs e)
        {
        }

        protected void Grid_RowUpdating(object sender, DevExpress.Web.Data.ASPxDataUpdatingEventArgs e)
        {

            // The lookup uses the in-memory Properties list, so the grid must already hold the
            // loaded items when an update arrives.
            var property = this.FindProperty(e.Keys);

            this.FillValues(property, e.NewValues);
            this.AcceptGridChanges(e);
        }

        private Repository.CoreModel.GlobalPropertyItem FindProperty(OrderedDictionary keys)
        {
            // The Id key must arrive as a boxed int, or the cast throws. Find returns null when no
            // loaded item has that Id.
            var id = (int)keys["Id"];
            return this.Properties.Find(pi => pi.Id == id);
        }

        private void AcceptGridChanges(CancelEventArgs e)
        {
            this.BindGridData();
            // The change is already saved by FillValues, so the grid's built-in update is
            // cancelled and CancelEdit closes the edit form.
            e.Cancel = true;
            this.propertyGrid.CancelEdit();
        }

        private void FillValues(Repository.CoreModel.GlobalPropertyItem property, OrderedDictionary newValues)
        {
            // A cleared editor value arrives as null and is stored as an empty string.
            property.Value = (string)newValues["Value"] ?? String.Empty;

            // Scrambling runs after the null default, so an empty value of an encrypted item is
            // scrambled as well.
            if (property.IsEncrypted)
                property.Value = Repository.ScramblerHelpersClient.Scramble(property.Value);

            var sc = this.Context.GetServiceContext<Repository.CoreModel.CoreModelEntities>();
            // The item comes from the bound list, not from this context, so it is attached to
            // GlobalPropertyItems and marked modified before SaveChanges can send it.
            sc.AttachTo("GlobalPropertyItems", property);
            sc.UpdateObject(property);
            sc.SaveChanges();
        }
    }
}
