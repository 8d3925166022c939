using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WellaNor.Web.Reports.Model
{
    /// <summary>
    /// A named style. Colors are names or "r,g,b"; the font is "family,size[,styles]"; borders and alignment are
    /// words such as "left bottom" and "middle center".
    /// </summary>
    [Serializable]
    public class StyleDef
    {
        [XmlAttribute("name")]
        public string Name { get; set; }

        [XmlAttribute("forecolor")]
        public string ForeColor { get; set; }

        [XmlAttribute("backcolor")]
        public string BackColor { get; set; }

        [XmlAttribute("bordercolor")]
        public string BorderColor { get; set; }

        [XmlAttribute("font")]
        public string Font { get; set; }

        [XmlAttribute("borders")]
        public string Borders { get; set; }

        [XmlAttribute("textalign")]
        public string TextAlign { get; set; }
    }

    /// <summary>
    /// A style sheet file: its styles and the names of the sheets it imports.
    /// </summary>
    [Serializable, XmlRoot("stylesheet")]
    public class StyleSheet
    {
        private List<string> imports = new List<string>();
        private List<StyleDef> styles = new List<StyleDef>();

        [XmlElement("import")]
        public List<string> Imports
        {
            get { return imports; }
            set { imports = value; }
        }

        [XmlArray("styles"), XmlArrayItem("style")]
        public List<StyleDef> Styles
        {
            get { return styles; }
            set { styles = value; }
        }
    }
}
