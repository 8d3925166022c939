namespace WellaNor.Web.Discovery
{
    public partial class ComponentBlueprints
    {
        protected global::WellaNor.Web.Controls.Panels.TopicPanel TopicPanel1;

        protected global::WellaNor.Web.Controls.GridView vmGrid;
    }
}
