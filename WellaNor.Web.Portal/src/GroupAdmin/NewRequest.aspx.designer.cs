namespace WellaNor.Web.GroupAdmin
{
    public partial class NewRequest
    {
        protected global::WellaNor.Web.UserControls.RequestPanel reqList;
    }
}
