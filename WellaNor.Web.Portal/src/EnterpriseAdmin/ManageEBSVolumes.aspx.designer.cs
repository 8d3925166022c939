namespace WellaNor.Web.EnterpriseAdmin
{
    public partial class ManageEBSVolumes
    {
        protected global::WellaNor.Web.Controls.Panels.TopicPanel pnlVolumes;

        protected global::WellaNor.Web.Controls.Panels.ContentPanelHeaderGridColumnSelectorCell mnuColumnSelector;

        protected global::WellaNor.Web.Controls.GridView volumesGrid;

        protected global::DevExpress.Web.ASPxGridView.GridViewCommandColumnCustomButton Edit;

        protected global::DevExpress.Web.ASPxGridView.GridViewCommandColumnCustomButton Delete;
    }
}
