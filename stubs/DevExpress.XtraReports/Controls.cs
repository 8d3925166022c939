// Stand-in for DevExpress.XtraReports.UI report controls: labels, table cells, rows and tables, page info, pictures,
// sub-reports and charts. Each keeps its settings; printing writes its text, taken from its data binding on the
// current data row where it has one, as lines onto the page being printed.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public enum SummaryRunning { None, Group }

    public class StyleUsing
    {
        public bool UseFont { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
        public bool UseBorderColor { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
    }

    public class XRControlStyle
    {
        public string Name { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public Font Font { get; set; }
        public BorderSide Borders { get; set; }
        public TextAlignment TextAlignment { get; set; }
    }

    /// <summary>Binds a property (the text) to a field of the data row being printed.</summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName;
            DataSource = dataSource;
            DataMember = dataMember;
            FormatString = formatString;
        }

        public string PropertyName { get; }
        public object DataSource { get; }
        public string DataMember { get; }
        public string FormatString { get; }
    }

    public class XRSummary
    {
        public string FormatString { get; set; }
        public SummaryRunning Running { get; set; }
    }

    /// <summary>Where printing stands: the page's lines, the data row and the rows of its group.</summary>
    internal class PrintState
    {
        public List<string> Lines;
        public DataRow Row;
        public List<DataRow> Group = new List<DataRow>();
        public int PageNumber;
        public int PageCount;
    }

    /// <summary>
    /// Fonts, colours, borders, styles and bounds are only kept, and printing writes text lines
    /// alone, unlike DevExpress, which renders them.
    /// </summary>
    public class XRControl : Component, ISupportInitialize
    {
        private RectangleF bounds;

        public string Name { get; set; }
        public virtual string Text { get; set; }
        public Font Font { get; set; }
        public string StyleName { get; set; }
        public PaddingInfo Padding { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public BorderSide Borders { get; set; }
        public float BorderWidth { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public string Bookmark { get; set; }
        public XRControl BookmarkParent { get; set; }
        public bool KeepTogether { get; set; }
        public bool CanGrow { get; set; } = true;
        public bool Visible { get; set; } = true;
        public StyleUsing ParentStyleUsing { get; } = new StyleUsing();
        public List<XRBinding> DataBindings { get; } = new List<XRBinding>();
        public List<XRControl> Controls { get; } = new List<XRControl>();

        public Point Location
        {
            get { return Point.Round(bounds.Location); }
            set { bounds.Location = value; }
        }

        public SizeF SizeF
        {
            get { return bounds.Size; }
            set { bounds.Size = value; }
        }

        public Size Size
        {
            get { return Size.Round(bounds.Size); }
            set { bounds.Size = value; }
        }

        public int Width
        {
            get { return Size.Width; }
            set { bounds.Width = value; }
        }

        public int Height
        {
            get { return Size.Height; }
            set { bounds.Height = value; }
        }

        public int Left { get { return Location.X; } }
        public int Top { get { return Location.Y; } }
        public int Right { get { return Left + Width; } }
        public int Bottom { get { return Top + Height; } }

        public void BeginInit() { }
        public void EndInit() { }

        internal virtual void Print(PrintState state)
        {
            if (!Visible)
            {
                return;
            }
            string text = PrintText(state);
            if (!string.IsNullOrEmpty(text))
            {
                state.Lines.Add(text);
            }
            foreach (XRControl control in Controls)
            {
                control.Print(state);
            }
        }

        /// <summary>The bound field's value on the current row, formatted; the static text where nothing is bound.</summary>
        internal virtual string PrintText(PrintState state)
        {
            XRBinding binding = TextBinding(state.Row);
            return binding == null ? Text : FormatValue(state.Row[binding.DataMember], binding.FormatString);
        }

        internal XRBinding TextBinding(DataRow row)
        {
            return DataBindings.FirstOrDefault(b => b.PropertyName == "Text" && row != null && row.Table.Columns.Contains(b.DataMember));
        }

        internal static string FormatValue(object value, string format)
        {
            return string.IsNullOrEmpty(format) ? Convert.ToString(value) : string.Format(format, value);
        }
    }

    public class XRLabel : XRControl
    {
        public XRSummary Summary { get; set; }

        /// <summary>A summary adds up the bound field over the rows of the group being printed.</summary>
        internal override string PrintText(PrintState state)
        {
            XRBinding binding = TextBinding(state.Row);
            // A summary here always sums over the group whatever Running is, while in DevExpress a
            // Running of None turns the summary off and the plain value prints.
            if (Summary == null || binding == null)
            {
                return base.PrintText(state);
            }
            decimal sum = state.Group.Where(r => !(r[binding.DataMember] is DBNull)).Sum(r => Convert.ToDecimal(r[binding.DataMember]));
            return FormatValue(sum, string.IsNullOrEmpty(Summary.FormatString) ? binding.FormatString : Summary.FormatString);
        }
    }

    public class XRTableCell : XRLabel
    {
    }

    /// <summary>A table row prints as one line, its cells separated by " | ".</summary>
    public class XRTableRow : XRControl
    {
        public List<XRControl> Cells { get { return Controls; } }
        public string EvenStyleName { get; set; }
        public string OddStyleName { get; set; }

        internal override void Print(PrintState state)
        {
            if (Visible)
            {
                // The cells become one text line joined by " | " instead of being laid out as
                // DevExpress draws a table.
                state.Lines.Add(string.Join(" | ", Cells.Select(c => c.PrintText(state))));
            }
        }
    }

    public class XRTable : XRControl
    {
        public List<XRTableRow> Rows { get; } = new List<XRTableRow>();

        internal override void Print(PrintState state)
        {
            if (Visible)
            {
                Rows.ForEach(r => r.Print(state));
            }
        }
    }

    public class XRPageInfo : XRControl
    {
        public string Format { get; set; }
        public PageInfo PageInfo { get; set; } = PageInfo.NumberOfTotal;

        internal override string PrintText(PrintState state)
        {
            string format = string.IsNullOrEmpty(Format) ? "{0}" : Format;
            switch (PageInfo)
            {
                case PageInfo.DateTime:
                    return string.Format(format, DateTime.Now);
                case PageInfo.Number:
                case PageInfo.NumberOfTotal:
                    return string.Format(format, state.PageNumber, state.PageCount);
                default:
                    return Text;
            }
        }
    }

    /// <summary>
    /// No picture is printed, unlike DevExpress, which draws the image.
    /// </summary>
    public class XRPictureBox : XRControl
    {
    }

    /// <summary>Prints its report in place, on the data row being printed.</summary>
    public class XRSubreport : XRControl
    {
        public XtraReport ReportSource { get; set; }

        internal override void Print(PrintState state)
        {
            if (Visible && ReportSource != null)
            {
                ReportSource.Print(state);
            }
        }
    }

    /// <summary>Binding fills each series' points from the rows of its data member: one point per row.</summary>
    public class XRChart : XRControl
    {
        public Diagram Diagram { get; set; }
        public string AppearanceName { get; set; }
        public object DataAdapter { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public Legend Legend { get; } = new Legend();
        public Series[] SeriesSerializable { get; set; } = new Series[0];
        public SeriesBase SeriesTemplate { get; } = new SeriesBase();
        public List<ChartTitle> Titles { get; } = new List<ChartTitle>();
        public PaletteRepository PaletteRepository { get; } = new PaletteRepository();
        public string PaletteName { get; set; }

        internal override void Print(PrintState state)
        {
            if (!Visible)
            {
                return;
            }
            DataTable table = XtraReportBase.TableOf(DataSource, DataMember);
            foreach (ChartTitle title in Titles)
            {
                state.Lines.Add(title.Text);
            }
            foreach (Series series in SeriesSerializable)
            {
                if (table != null)
                {
                    series.Points.Clear();
                    string[] members = series.ValueDataMembersSerializable.Split(';');
                    foreach (DataRow row in table.Rows)
                    {
                        if (!members.Any(m => row[m] is DBNull))
                        {
                            series.Points.Add(new SeriesPoint(row[series.ArgumentDataMember], members.Select(m => Convert.ToDouble(row[m])).ToArray()));
                        }
                    }
                }
                state.Lines.Add((series.LegendText ?? series.Name) + ": " +
                    string.Join(", ", series.Points.Select(p => p.Argument + "=" + string.Join("/", p.Values))));
            }
        }
    }
}
