namespace WellaNor.Web.EnterpriseAdmin
{

    public partial class EditPropertyDefinitions
    {

        protected global::WellaNor.Web.Controls.Panels.TopicPanel tpContentArea;

        protected global::WellaNor.Web.Controls.Panels.ContentPanelHeaderLinkCell cphAddPropertyDefinition;

        protected global::WellaNor.Web.Controls.GridView PropertyDefinitionGrid;

        protected global::WellaNor.Web.Controls.Panels.TopicPanel TopicPanel2;

        protected global::WellaNor.Web.Controls.Panels.ContentPanelHeaderLinkCell cphAddControlLayout;

        protected global::WellaNor.Web.Controls.GridView ControlLayoutGrid;
    }
}
