namespace WellaNor.Web.Discovery
{
    public partial class ConfirmDeleteBulkImport
    {
        protected global::WellaNor.Web.Controls.Literal lblConfirm;
    }
}
