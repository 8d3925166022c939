namespace WellaNor.Web.Discovery
{
    public partial class BulkImportStatusDetails
    {
        protected global::WellaNor.Web.Controls.Literal Details;
    }
}
