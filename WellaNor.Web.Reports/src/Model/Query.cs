using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WellaNor.Web.Reports.Model
{
    /// <summary>
    /// A named SQL statement or stored procedure. Its parameters become filter conditions appended to the statement,
    /// its orders an ORDER BY.
    /// </summary>
    [Serializable]
    public class Query
    {
        private List<QueryParam> parameters = new List<QueryParam>();
        private List<OrderBy> orders = new List<OrderBy>();

        [XmlAttribute("name")]
        public string Name { get; set; }

        [XmlElement("statement")]
        public string Statement { get; set; }

        [XmlAttribute("storedproc")]
        public bool StoredProc { get; set; }

        /// <summary>
        /// Parameters without a value take theirs from the first row fetched.
        /// </summary>
        [XmlAttribute("saveparamfromfirstrow")]
        public bool SaveParamFromFirstRow { get; set; }

        [XmlArray("parameters"), XmlArrayItem("param")]
        public List<QueryParam> Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        [XmlArray("orderby"), XmlArrayItem("column")]
        public List<OrderBy> Orders
        {
            get { return orders; }
            set { orders = value; }
        }

        public bool IsStoredProc()
        {
            return StoredProc;
        }
    }

    /// <summary>
    /// A filter condition "Column comparison @Name", joined to the previous one by its combine type.
    /// </summary>
    [Serializable]
    public class QueryParam
    {
        private static readonly string[] comparisons = { " = ", " <> ", " > ", " >= ", " < ", " <= ", " LIKE " };
        private ParamValue paramValue = new ParamValue();

        [XmlAttribute("name")]
        public string Name { get; set; }

        [XmlAttribute("label")]
        public string Label { get; set; }

        [XmlAttribute("column")]
        public string Column { get; set; }

        [XmlAttribute("default")]
        public string DefaultValue { get; set; }

        [XmlAttribute("usenull")]
        public bool UseNull { get; set; }

        [XmlAttribute("settonextday")]
        public bool SetToNextDay { get; set; }

        [XmlAttribute("utc")]
        public bool Utc { get; set; }

        [XmlAttribute("combine")]
        public CombineType CombineType { get; set; }

        [XmlAttribute("comparison")]
        public ComparisonType ComparisonType { get; set; }

        [XmlIgnore]
        public ParamValue ParamValue
        {
            get { return paramValue; }
            set { paramValue = value; }
        }

        [XmlIgnore]
        public string CombineTypeStr
        {
            get { return CombineType == CombineType.And ? " AND " : " OR "; }
        }

        [XmlIgnore]
        public string ComparisonTypeStr
        {
            get { return comparisons[(int) ComparisonType]; }
        }
    }

    /// <summary>
    /// A parameter's value and the text shown for it in the report's filter table.
    /// </summary>
    [Serializable]
    public class ParamValue
    {
        public ParamValue()
        {
        }

        public ParamValue(object value, string displayValue)
        {
            Value = value;
            DisplayValue = displayValue;
        }

        public object Value { get; set; }

        public string DisplayValue { get; set; }
    }

    [Serializable]
    public class OrderBy
    {
        [XmlAttribute("name")]
        public string Column { get; set; }

        [XmlAttribute("order")]
        public OrderByType OrderByType { get; set; }

        [XmlIgnore]
        public string OrderByTypeStr
        {
            get { return OrderByType == OrderByType.Asc ? " ASC" : " DESC"; }
        }
    }

    /// <summary>
    /// A filter of the template's filter page; the report engine only carries it.
    /// </summary>
    [Serializable]
    public class Filter
    {
    }
}
