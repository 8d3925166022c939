/*
 * Loads the shared column settings once, on the first GetColDef call, and keeps them in a static
 * field. GetColDef then picks the entry for a bound field, preferring one tied to the requested
 * grid over a grid-less default.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using WellaNor.Web.Reports.ReportEngine;

namespace WellaNor.Web.Reports.Data
{
    /// <summary>
    /// Column settings shared by the templates (DataDictionary.xml), read once.
    /// </summary>
    [Serializable, XmlRoot("datadictionary")]
    public class DataDictionary
    {
        /// <summary>
        /// Null until the first GetColDef call. After that it holds the loaded dictionary and is
        /// never reloaded.
        /// </summary>
        private static DataDictionary dictionary;
        private List<ColDef> colDefs = new List<ColDef>();

        [XmlElement("col")]
        public List<ColDef> ColDefs
        {
            get { return colDefs; }
            set { colDefs = value; }
        }

        /// <summary>
        /// The settings of a field for a grid: an entry naming that grid, else one naming no grid; null when none.
        /// </summary>
        public static ColDef GetColDef(string boundTo, string gridName)
        {
            if (dictionary == null)
            {
                dictionary = ReportTemplateReader.ReadDataDictionary();
            }
            ColDef res = null;
            foreach (ColDef colDef in dictionary.ColDefs)
            {
                // Example with entries (Amount, no grid) then (Amount, "Sales"): grid "Sales"
                // returns the second even though it comes later, while grid "Other" gets the
                // first.
                if (colDef.Name == boundTo && colDef.Grid == gridName)
                {
                    return colDef;
                }
                // The res == null test keeps only the first grid-less match, so a later duplicate
                // cannot replace it.
                if (colDef.Name == boundTo && string.IsNullOrEmpty(colDef.Grid) && res == null)
                {
                    res = colDef;
                }
            }
            return res;
        }
    }

    [Serializable]
    public class ColDef
    {
        [XmlAttribute("name")]
        public string Name { get; set; }

        [XmlAttribute("grid")]
        public string Grid { get; set; }

        [XmlAttribute("label")]
        public string Label { get; set; }

        [XmlAttribute("width")]
        public int Width { get; set; }

        [XmlAttribute("format")]
        public string Format { get; set; }

        [XmlAttribute("utc")]
        public bool Utc { get; set; }
    }
}
