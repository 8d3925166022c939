/*
 * Declares the handler signature for export progress, reported as an integer percentage.
 */
namespace DevExpress.Web.ASPxGridView.Export {

    public delegate void ExportProgressChangedEventHandler(object sender, int progressPercent);
}
