/*
 * Shows a selectable grid of load balancers. The list passed to DataBind(List) is only stored, and
 * it is bound when the grid raises PreDataBinding. Selection is set and read through the Id key.
 * Template loaders fill in names and attach a client popup call to each row's image. Custom
 * command buttons are disabled for balancers whose TotalHealthyInstances is -1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WellaNor.AmazonWSModel;
using WellaNor.Web.Controls;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxGridView;

namespace WellaNor.Web.UserControls
{
    public class LoadBalancersGrid : System.Web.UI.UserControl
    {
        List<ElasticLoadBalancer> loadBalancers;

        protected GridView lbGrid;

        protected DevExpress.Web.ASPxPopupControl.ASPxPopupControl LoadBalancerPopup;

        public GridView Grid
        {
            get
            {
                return lbGrid;
            }
        }

        public bool ReadOnly { get; set; }

        public int InstanceId { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            // The selection column is hidden in read-only mode; ReadOnly must be set before
            // PreRender.
            lbGrid.Columns["Select"].Visible = !ReadOnly;
        }

        /// <summary>
        /// Only stores the list, since binding happens in Grid_PreDataBinding; call this before the
        /// grid binds.
        /// </summary>
        public void DataBind(List<ElasticLoadBalancer> loadBalancers)
        {
            this.loadBalancers = loadBalancers;
        }

        public void SetValues(List<int> loadBalancers)
        {
            foreach (var id in loadBalancers)
            {
                lbGrid.Selection.SelectRowByKey(id);
            }
        }

        public List<int> GetValues()
        {
            // OfType<int> keeps only the int values of the selected rows' Id field.
            return lbGrid.GetSelectedFieldValues("Id").OfType<int>().ToList();
        }

        public List<string> GetSelectedNames()
        {
            return lbGrid.GetSelectedFieldValues("Name").OfType<string>().ToList();
        }

        protected void Grid_PreDataBinding(object sender, EventArgs e)
        {
            lbGrid.DataSource = loadBalancers;
            lbGrid.DataBind();
        }

        protected void Details_Load(object sender, EventArgs e)
        {
            var editImage = sender as ASPxImage;
            var loadBalancer = Helper.GetDataRowTemplateRow<ElasticLoadBalancer>(lbGrid, editImage);
            // Doubled braces are literal braces in string.Format; the click passes InstanceId, the
            // balancer's Id and the clicked element's id to ShowLoadBalancerPopup.
            editImage.ClientSideEvents.Click =
                string.Format("function(s, e) {{ ShowLoadBalancerPopup({0}, {1}, e.htmlElement.id); }}", InstanceId, loadBalancer.Id);


        }

        protected void Name_Load(object sender, EventArgs e)
        {
            var label = sender as Literal;
            var loadBalancer = Helper.GetDataRowTemplateRow<ElasticLoadBalancer>(lbGrid, label);
            label.Text = loadBalancer.Name;

        }
        protected void Grid_CommandButtonInitialize(object sender, ASPxGridViewCommandButtonEventArgs e)
        {
            if (e.ButtonType == ColumnCommandButtonType.Custom)
            {
                ElasticLoadBalancer lb = this.lbGrid.GetRow(e.VisibleIndex) as ElasticLoadBalancer;

                // A TotalHealthyInstances value of -1 disables the row's custom button.
                if(lb != null && lb.TotalHealthyInstances == -1)
                {
                    e.Enabled = false;
                }
            }
        }
    }
}
