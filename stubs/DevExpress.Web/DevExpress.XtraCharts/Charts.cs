// Stand-in for DevExpress.XtraCharts and DevExpress.XtraCharts.Web (DevExpress.XtraCharts): a chart's settings kept as
// plain values, series that keep their points (an argument and values), palettes, and the web chart control, which
// renders each series as an HTML table of its points (the series name as caption when the legend is shown). Drawing is
// left out: a report chart prints as its titles and its series' points.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public enum NumericFormat { General, Scientific, FixedPoint, Currency, Percent, Number }
    public enum PointView { Values, ArgumentAndValues }
    public enum PaletteScaleMode { Repeat }
    public enum LegendAlignmentHorizontal { Center, RightOutside }
    public enum LegendAlignmentVertical { TopOutside }
    public enum LegendDirection { LeftToRight }
    public enum PieSeriesLabelPosition { TwoColumns }
    public enum ViewType { Bar }

    /// <summary>Chart parts take designer batching; the stand-in applies every setting at once.</summary>
    public abstract class ChartElement : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class NumericOptions
    {
        public NumericFormat Format { get; set; } = NumericFormat.General;
        public int Precision { get; set; } = 2;
    }

    public class AxisLabel
    {
        public DefaultBoolean EnableAntialiasing { get; set; } = DefaultBoolean.Default;
        public int Angle { get; set; }
    }

    public class AxisRange
    {
        public bool SideMarginsEnabled { get; set; }
    }

    public class AxisTitle
    {
        public string Text { get; set; }
        public bool Visible { get; set; }
    }

    public class Axis : ChartElement
    {
        public string Name { get; set; }
        public AxisLabel Label { get; } = new AxisLabel();
        public AxisRange Range { get; } = new AxisRange();
        public AxisTitle Title { get; } = new AxisTitle();
        public NumericOptions NumericOptions { get; } = new NumericOptions();
    }

    public class SecondaryAxisY : Axis
    {
    }

    public class RectangleIndents
    {
        public int Left { get; set; }
    }

    public abstract class Diagram : ChartElement
    {
    }

    public class XYDiagram : Diagram
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public List<SecondaryAxisY> SecondaryAxesY { get; } = new List<SecondaryAxisY>();
        public RectangleIndents Margins { get; } = new RectangleIndents();
        public bool Rotated { get; set; }
    }

    public abstract class SeriesViewBase : ChartElement
    {
    }

    public class SideBySideBarSeriesView : SeriesViewBase
    {
        public bool ColorEach { get; set; }
    }

    public class StackedBarSeriesView : SeriesViewBase
    {
    }

    public class FullStackedBarSeriesView : StackedBarSeriesView
    {
        public double BarWidth { get; set; } = 0.6;
    }

    public class StackedAreaSeriesView : SeriesViewBase
    {
        public string AxisYName { get; set; }
        public byte Transparency { get; set; }
    }

    public class PieSeriesView : SeriesViewBase
    {
    }

    public class PointOptions
    {
        public PointView PointView { get; set; } = PointView.Values;
        public NumericOptions ValueNumericOptions { get; } = new NumericOptions();
    }

    public class PercentOptions
    {
        public bool ValueAsPercent { get; set; } = true;
    }

    public class PiePointOptions : PointOptions
    {
        public PercentOptions PercentOptions { get; } = new PercentOptions();
    }

    public class FullStackedBarPointOptions : PointOptions
    {
    }

    public class SeriesLabelBase : ChartElement
    {
        public PointOptions PointOptions { get; set; } = new PointOptions();
    }

    public class SideBySideBarSeriesLabel : SeriesLabelBase
    {
    }

    public class StackedBarSeriesLabel : SeriesLabelBase
    {
    }

    public class PieSeriesLabel : SeriesLabelBase
    {
        public bool LineVisible { get; set; }
        public PieSeriesLabelPosition Position { get; set; }
    }

    public class SeriesPoint
    {
        public SeriesPoint(object argument, params double[] values)
        {
            Argument = argument;
            Values = values;
        }

        public object Argument { get; }
        public double[] Values { get; }
    }

    public class SeriesBase : ChartElement
    {
        public SeriesViewBase View { get; set; }
        public string ArgumentDataMember { get; set; }
        /// <summary>Value fields, separated by ';' when a view takes several values per point.</summary>
        public string ValueDataMembersSerializable { get; set; }
        public DefaultBoolean LabelsVisibility { get; set; } = DefaultBoolean.Default;
        public SeriesLabelBase Label { get; set; } = new SeriesLabelBase();
    }

    public class Series : SeriesBase
    {
        public Series()
        {
        }

        public Series(string name, ViewType viewType)
        {
            Name = name;
            View = new SideBySideBarSeriesView();
        }

        public string Name { get; set; }
        public string LegendText { get; set; }
        public List<SeriesPoint> Points { get; } = new List<SeriesPoint>();
    }

    public class SeriesCollection : Collection<Series>
    {
        public Series Add(string name, ViewType viewType)
        {
            var series = new Series(name, viewType);
            Add(series);
            return series;
        }
    }

    public class Legend
    {
        public bool Visible { get; set; } = true;
        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; } = LegendAlignmentHorizontal.RightOutside;
        public LegendAlignmentVertical AlignmentVertical { get; set; }
        public LegendDirection Direction { get; set; }
        public bool MarkerVisible { get; set; } = true;
        public bool EquallySpacedItems { get; set; } = true;
    }

    public class ChartTitle
    {
        public string Text { get; set; }
        public Font Font { get; set; }
    }

    public class PaletteEntry
    {
        public PaletteEntry(Color color, Color color2)
        {
            Color = color;
            Color2 = color2;
        }

        public Color Color { get; }
        public Color Color2 { get; }
    }

    /// <summary>Named colors for series.</summary>
    public class Palette : Collection<PaletteEntry>
    {
        public Palette(string name)
        {
            Name = name;
        }

        public Palette(string name, PaletteScaleMode scaleMode, PaletteEntry[] entries)
            : this(name)
        {
            ScaleMode = scaleMode;
            foreach (PaletteEntry entry in entries)
            {
                Add(entry);
            }
        }

        public string Name { get; }
        public PaletteScaleMode ScaleMode { get; }

        public void Add(Color color)
        {
            Add(new PaletteEntry(color, color));
        }
    }

    /// <summary>A chart's palettes by name.</summary>
    public class PaletteRepository : Dictionary<string, Palette>
    {
    }
}

namespace DevExpress.XtraCharts.Web
{
    public class WebChartControl : WebControl
    {
        public WebChartControl()
            : base(HtmlTextWriterTag.Div)
        {
        }

        public SeriesCollection Series { get; } = new SeriesCollection();
        public Legend Legend { get; } = new Legend();

        protected override void RenderContents(HtmlTextWriter writer)
        {
            foreach (var series in Series)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "dxchartSeries");
                writer.RenderBeginTag(HtmlTextWriterTag.Table);
                if (Legend.Visible && !string.IsNullOrEmpty(series.Name))
                {
                    writer.RenderBeginTag(HtmlTextWriterTag.Caption);
                    writer.WriteEncodedText(series.Name);
                    writer.RenderEndTag();
                }
                foreach (var point in series.Points)
                {
                    writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                    writer.RenderBeginTag(HtmlTextWriterTag.Td);
                    writer.WriteEncodedText(point.Argument is DateTime date ? date.ToString("d", CultureInfo.CurrentCulture) : Convert.ToString(point.Argument, CultureInfo.CurrentCulture));
                    writer.RenderEndTag();
                    writer.RenderBeginTag(HtmlTextWriterTag.Td);
                    writer.WriteEncodedText(string.Join(", ", point.Values.Select(v => v.ToString(CultureInfo.CurrentCulture))));
                    writer.RenderEndTag();
                    writer.RenderEndTag();
                }
                writer.RenderEndTag();
            }
        }
    }
}
