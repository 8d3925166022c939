// Stand-in for DevExpress.XtraReports.UI bands and reports: a report holds bands of controls; creating its document
// prints, onto one page, the report and page headers, then for each row of its data (once without data) the group
// header at each group break, the detail band and the detail reports, the group footer, and last the page footer.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class Band : XRControl
    {
        internal override string PrintText(PrintState state)
        {
            return null;
        }
    }

    public class DetailBand : Band
    {
    }

    public class PageHeaderBand : Band
    {
    }

    public class PageFooterBand : Band
    {
    }

    public class ReportHeaderBand : Band
    {
    }

    public class GroupFooterBand : Band
    {
    }

    public class GroupField
    {
        public GroupField(string fieldName)
        {
            FieldName = fieldName;
        }

        public string FieldName { get; }
    }

    public class GroupHeaderBand : Band
    {
        public List<GroupField> GroupFields { get; } = new List<GroupField>();
        public bool RepeatEveryPage { get; set; }

        internal bool SameGroup(DataRow a, DataRow b)
        {
            return GroupFields.All(f => Equals(a[f.FieldName], b[f.FieldName]));
        }
    }

    public class XtraReportBase : Band
    {
        public List<Band> Bands { get; } = new List<Band>();
        public object DataAdapter { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }

        internal static DataTable TableOf(object dataSource, string dataMember)
        {
            DataSet dataSet = dataSource as DataSet;
            if (dataSet == null)
            {
                return dataSource as DataTable;
            }
            return string.IsNullOrEmpty(dataMember) ? dataSet.Tables.Cast<DataTable>().FirstOrDefault() : dataSet.Tables[dataMember];
        }

        internal override void Print(PrintState state)
        {
            if (!Visible)
            {
                return;
            }
            DataRow outerRow = state.Row;
            List<DataRow> outerGroup = state.Group;
            PrintBands<ReportHeaderBand>(state);
            PrintBands<PageHeaderBand>(state);
            DataTable table = TableOf(DataSource, DataMember);
            List<DataRow> rows = table == null ? new List<DataRow> { outerRow } : table.Rows.Cast<DataRow>().ToList();
            GroupHeaderBand groupHeader = Bands.OfType<GroupHeaderBand>().FirstOrDefault();
            for (int start = 0; start < rows.Count; )
            {
                int end = start + 1;
                // Only neighbouring rows form a group, and the rows are not sorted first, whereas
                // DevExpress sorts by the group fields, ascending by default.
                while (end < rows.Count && (groupHeader == null || groupHeader.SameGroup(rows[start], rows[end])))
                {
                    end++;
                }
                state.Group = rows.GetRange(start, end - start);
                state.Row = rows[start];
                PrintBands<GroupHeaderBand>(state);
                foreach (DataRow row in state.Group)
                {
                    state.Row = row;
                    PrintBands<DetailBand>(state);
                    PrintBands<DetailReportBand>(state);
                }
                PrintBands<GroupFooterBand>(state);
                start = end;
            }
            state.Row = outerRow;
            state.Group = outerGroup;
            PrintBands<PageFooterBand>(state);
        }

        private void PrintBands<T>(PrintState state) where T : Band
        {
            foreach (T band in Bands.OfType<T>())
            {
                band.Print(state);
            }
        }
    }

    public class DetailReportBand : XtraReportBase
    {
    }

    public class XtraReport : XtraReportBase
    {
        public bool Landscape { get; set; }
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public List<XRControlStyle> StyleSheet { get; } = new List<XRControlStyle>();
        public string Version { get; set; }
        public List<Page> Pages { get; } = new List<Page>();

        /// <summary>Prints the report onto a new page, then raises AfterPrint.</summary>
        public void CreateDocument()
        {
            Pages.Clear();
            Page page = new Page();
            Pages.Add(page);
            // All output goes onto one page counted as one, unlike DevExpress, which splits the
            // document into pages.
            Print(new PrintState { Lines = page.Lines, PageNumber = 1, PageCount = 1 });
            OnAfterPrint(EventArgs.Empty);
        }

        protected virtual void OnAfterPrint(EventArgs e)
        {
        }
    }
}
