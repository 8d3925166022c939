namespace WellaNor.Web.GroupAdmin
{
    public partial class AddBlueprint
    {
        protected global::WellaNor.Web.Controls.Panels.TopicPanel pnlShowBlueprints;

        protected global::System.Web.UI.UpdatePanel updatePanel;

        protected global::WellaNor.Web.Controls.GridView allBlueprintsGrid;
    }
}
