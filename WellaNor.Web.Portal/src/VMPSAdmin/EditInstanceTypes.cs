/*
 * Manages the AmazonWSModel instance types through an editable grid. Every load queries all
 * instance types ordered by Id into the InstanceTypes list and binds the grid to that list.
 * Validation rejects an ApiName already used by another row, ignoring case. Insert, update and
 * delete write through amzctx and save, then apply the same change to the cached list, rebind, and
 * cancel the grid's own operation so it does not repeat the work.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Web.Data;
using WellaNor.AmazonWSModel;
using WellaNor.Repository;
using WellaNor.Web.Controls;


namespace WellaNor.Web.VMPSAdmin
{
    public class EditInstanceTypes : VmpsPage
    {
        private AmazonWSModelEntities amzctx;
        /// <summary>
        /// The cache is rebuilt from the database on every load, and the edit handlers keep it in
        /// step so the rebind after each change shows the result without a new query.
        /// </summary>
        public List<WellaNor.AmazonWSModel.InstanceType> InstanceTypes;
        protected WellaNor.Web.Controls.GridView instanceTypesGrid;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            amzctx = this.Context.GetServiceContext<WellaNor.AmazonWSModel.AmazonWSModelEntities>();
            this.InstanceTypes = amzctx.InstanceTypes.OrderBy(it => it.Id).ToList();
            BindDataGrid();
        }

        protected void BindDataGrid(){
            this.instanceTypesGrid.DataSource = this.InstanceTypes;
            this.instanceTypesGrid.DataBind();
        }

        protected void Grid_RowValidating(object sender, ASPxDataValidationEventArgs e)
        {
            // The row being edited is excluded by Id, while a new row is compared against every
            // row. For example, editing Id 3 to "M1.SMALL" fails if Id 5 has "m1.small", but
            // passes if only Id 3 has it.
            var originalInstanceType = (from it in this.InstanceTypes
                                        where it.ApiName.Equals(e.NewValues["ApiName"].ToString(), StringComparison.InvariantCultureIgnoreCase)
                                        where e.IsNewRow || it.Id != (int)e.Keys["Id"]
                                        select it).FirstOrDefault();

            if (originalInstanceType != null )
            {
                e.Errors[instanceTypesGrid.Columns["ApiName"]] = Resources.Messages.NameAlreadyInUse;
            }
        }

        protected void Grid_RowDeleting(object sender, ASPxDataDeletingEventArgs e)
        {
            int instanceTypeId = (int)e.Keys["Id"];
            var originalInstanceType = (from it in this.InstanceTypes
                                        where it.Id == instanceTypeId
                                        select it).FirstOrDefault();

            // Delete and save happen before the cached list is touched, so the list changes only
            // after the database accepts the delete.
            amzctx.DeleteObject(originalInstanceType);
            amzctx.SaveChanges();
            // FindIndex locates the same row in the cache so the rebind no longer shows it.
            this.InstanceTypes.RemoveAt(this.InstanceTypes.FindIndex(it => it.Id == instanceTypeId));

            BindDataGrid();

            // The delete is already done, so the grid's own delete is cancelled and its edit state
            // closed.
            e.Cancel = true;
            this.instanceTypesGrid.CancelEdit();
        }

        protected void Grid_RowInserting(object sender, ASPxDataInsertingEventArgs e)
        {
            var instanceType = new WellaNor.AmazonWSModel.InstanceType();
            FillProfile(instanceType, e.NewValues);

            // The new entity is saved first and then appended to the cache, so it shows at the end
            // of the grid until the next load sorts by Id.
            this.amzctx.AddToInstanceTypes(instanceType);
            this.amzctx.SaveChanges();

            this.InstanceTypes.Add(instanceType);
            BindDataGrid();

            e.Cancel = true;
            this.instanceTypesGrid.CancelEdit();
        }

        protected void Grid_RowUpdating(object sender, ASPxDataUpdatingEventArgs e)
        {
            int instanceTypeId = (int)e.Keys["Id"];
            // The row to update is queried through the context, not taken from the cache, and the
            // fetched entity then replaces the cache entry at the same index.
            var originalInstanceType = (from it in this.amzctx.InstanceTypes
                                        where it.Id == instanceTypeId
                                        select it).FirstOrDefault();

            FillProfile(originalInstanceType, e.NewValues);

            amzctx.UpdateObject(originalInstanceType);
            amzctx.SaveChanges();
           
            var index = this.InstanceTypes.FindIndex(it => it.Id == instanceTypeId);
            this.InstanceTypes[index] = originalInstanceType;

            BindDataGrid();

            e.Cancel = true;
            this.instanceTypesGrid.CancelEdit();
        }

        protected void FillProfile(WellaNor.AmazonWSModel.InstanceType instanceType, System.Collections.Specialized.OrderedDictionary newValues)
        {
            // Every key must be present. ToString throws on a null value, and the numeric casts
            // unbox, so VirtualCores must arrive as Int16 and the other three as decimal.
            instanceType.SizeName = newValues["SizeName"].ToString();
            instanceType.ApiName = newValues["ApiName"].ToString();
            instanceType.Name = newValues["Name"].ToString();
            instanceType.IOPerformanceName = newValues["IOPerformanceName"].ToString();
            instanceType.VirtualCores = (Int16)newValues["VirtualCores"];
            instanceType.Memory = (decimal)newValues["Memory"];
            instanceType.InstanceStorage = (decimal)newValues["InstanceStorage"];
            instanceType.ComputeUnits = (decimal)newValues["ComputeUnits"];
        }
    }
}
