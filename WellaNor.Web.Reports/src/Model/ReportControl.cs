using System;
using System.Drawing;
using System.Xml.Serialization;

namespace WellaNor.Web.Reports.Model
{
    /// <summary>
    /// Base of the template's elements: a name, the section that receives the element and its place, given by left
    /// and top or aligned to an element built before it.
    /// </summary>
    [Serializable]
    public class ReportControl
    {
        protected int width;

        [XmlAttribute("name")]
        public string Name { get; set; }

        [XmlAttribute("section")]
        public SectionType Section { get; set; }

        [XmlAttribute("left")]
        public int Left { get; set; }

        [XmlAttribute("top")]
        public int Top { get; set; }

        [XmlIgnore]
        public Point Location
        {
            get { return new Point(Left, Top); }
        }

        [XmlAttribute("align")]
        public AlignType AlignType { get; set; }

        [XmlAttribute("alignto")]
        public string AlignTo { get; set; }
    }

    [Serializable]
    public class Label
    {
        [XmlText]
        public string Text { get; set; }

        [XmlAttribute("style")]
        public string Style { get; set; }
    }

    [Serializable]
    public class Description : Label
    {
    }

    /// <summary>
    /// A report placed in the parent: a report class by name, or another template.
    /// </summary>
    [Serializable]
    public class SubReport : ReportControl
    {
        [XmlAttribute("report")]
        public string Report { get; set; }

        [XmlAttribute("template")]
        public string Template { get; set; }
    }
}
