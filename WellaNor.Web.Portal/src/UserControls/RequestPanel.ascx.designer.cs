namespace WellaNor.Web.UserControls
{
    public partial class RequestPanel
    {
        protected global::WellaNor.Web.Controls.Panels.TopicPanel RequestTopicPanel;

        protected global::WellaNor.Web.Controls.GridView templateGrid;
    }
}
