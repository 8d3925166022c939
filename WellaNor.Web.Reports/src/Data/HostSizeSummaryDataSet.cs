using System.ComponentModel;
using System.Data;

namespace WellaNor.Web.Reports.Data
{
    /// <summary>
    /// The host size summary that VmpsReport charts: one table, named after the stored procedure that fills it.
    /// </summary>
    public class HostSizeSummaryDataSet : DataSet
    {
        public HostSizeSummaryDataSet()
        {
            DataTable table = Tables.Add("rpt_GetHostSizeSummary");
            table.Columns.Add("HostName", typeof(string));
            foreach (string name in new[] { "usedMemory", "freeMemory", "usedDisk", "freeDisk" })
            {
                table.Columns.Add(name, typeof(double));
            }
        }
    }
}

namespace WellaNor.Web.Reports.Data.HostSizeSummaryDataSetTableAdapters
{
    public class rpt_GetHostSizeSummaryTableAdapter : Component
    {
        public bool ClearBeforeFill { get; set; }
    }
}
