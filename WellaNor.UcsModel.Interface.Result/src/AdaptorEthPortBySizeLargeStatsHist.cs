using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace WellaNor.UcsModel.Interface.Result
{
    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class adaptorEthPortBySizeLargeStatsHist
    {

        private ulong greaterThanOrEqualTo9216Field;

        private bool greaterThanOrEqualTo9216FieldSpecified;

        private ulong greaterThanOrEqualTo9216DeltaField;

        private bool greaterThanOrEqualTo9216DeltaFieldSpecified;

        private ulong greaterThanOrEqualTo9216DeltaAvgField;

        private bool greaterThanOrEqualTo9216DeltaAvgFieldSpecified;

        private ulong greaterThanOrEqualTo9216DeltaMaxField;

        private bool greaterThanOrEqualTo9216DeltaMaxFieldSpecified;

        private ulong greaterThanOrEqualTo9216DeltaMinField;

        private bool greaterThanOrEqualTo9216DeltaMinFieldSpecified;

        private ulong idField;

        private bool idFieldSpecified;

        private ulong lessThan2048Field;

        private bool lessThan2048FieldSpecified;

        private ulong lessThan2048DeltaField;

        private bool lessThan2048DeltaFieldSpecified;

        private ulong lessThan2048DeltaAvgField;

        private bool lessThan2048DeltaAvgFieldSpecified;

        private ulong lessThan2048DeltaMaxField;

        private bool lessThan2048DeltaMaxFieldSpecified;

        private ulong lessThan2048DeltaMinField;

        private bool lessThan2048DeltaMinFieldSpecified;

        private ulong lessThan4096Field;

        private bool lessThan4096FieldSpecified;

        private ulong lessThan4096DeltaField;

        private bool lessThan4096DeltaFieldSpecified;

        private ulong lessThan4096DeltaAvgField;

        private bool lessThan4096DeltaAvgFieldSpecified;

        private ulong lessThan4096DeltaMaxField;

        private bool lessThan4096DeltaMaxFieldSpecified;

        private ulong lessThan4096DeltaMinField;

        private bool lessThan4096DeltaMinFieldSpecified;

        private ulong lessThan8192Field;

        private bool lessThan8192FieldSpecified;

        private ulong lessThan8192DeltaField;

        private bool lessThan8192DeltaFieldSpecified;

        private ulong lessThan8192DeltaAvgField;

        private bool lessThan8192DeltaAvgFieldSpecified;

        private ulong lessThan8192DeltaMaxField;

        private bool lessThan8192DeltaMaxFieldSpecified;

        private ulong lessThan8192DeltaMinField;

        private bool lessThan8192DeltaMinFieldSpecified;

        private ulong lessThan9216Field;

        private bool lessThan9216FieldSpecified;

        private ulong lessThan9216DeltaField;

        private bool lessThan9216DeltaFieldSpecified;

        private ulong lessThan9216DeltaAvgField;

        private bool lessThan9216DeltaAvgFieldSpecified;

        private ulong lessThan9216DeltaMaxField;

        private bool lessThan9216DeltaMaxFieldSpecified;

        private ulong lessThan9216DeltaMinField;

        private bool lessThan9216DeltaMinFieldSpecified;

        private ulong lessThanOrEqualTo1518Field;

        private bool lessThanOrEqualTo1518FieldSpecified;

        private ulong lessThanOrEqualTo1518DeltaField;

        private bool lessThanOrEqualTo1518DeltaFieldSpecified;

        private ulong lessThanOrEqualTo1518DeltaAvgField;

        private bool lessThanOrEqualTo1518DeltaAvgFieldSpecified;

        private ulong lessThanOrEqualTo1518DeltaMaxField;

        private bool lessThanOrEqualTo1518DeltaMaxFieldSpecified;

        private ulong lessThanOrEqualTo1518DeltaMinField;

        private bool lessThanOrEqualTo1518DeltaMinFieldSpecified;

        private ulong noBreakdownGreaterThan1518Field;

        private bool noBreakdownGreaterThan1518FieldSpecified;

        private ulong noBreakdownGreaterThan1518DeltaField;

        private bool noBreakdownGreaterThan1518DeltaFieldSpecified;

        private ulong noBreakdownGreaterThan1518DeltaAvgField;

        private bool noBreakdownGreaterThan1518DeltaAvgFieldSpecified;

        private ulong noBreakdownGreaterThan1518DeltaMaxField;

        private bool noBreakdownGreaterThan1518DeltaMaxFieldSpecified;

        private ulong noBreakdownGreaterThan1518DeltaMinField;

        private bool noBreakdownGreaterThan1518DeltaMinFieldSpecified;

        private string thresholdedField;

        private string mostRecentField;

        private string suspectField;

        private string timeCollectedField;

        private string childActionField;

        private string dnField;

        private string rnField;

        private string statusField;

        private string[] textField;

        [XmlAttributeAttribute()]
        public ulong greaterThanOrEqualTo9216
        {
            get { return greaterThanOrEqualTo9216Field; }
            set { greaterThanOrEqualTo9216Field = value; }
        }

        [XmlIgnoreAttribute()]
        public bool greaterThanOrEqualTo9216Specified
        {
            get { return greaterThanOrEqualTo9216FieldSpecified; }
            set { greaterThanOrEqualTo9216FieldSpecified = value; }
        }

        [XmlAttributeAttribute()]
        public ulong greaterThanOrEqualTo9216Delta
        {
            get { return greaterThanOrEqualTo9216DeltaField; }
            set { greaterThanOrEqualTo9216DeltaField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool greaterThanOrEqualTo9216DeltaSpecified
        {
            get { return greaterThanOrEqualTo9216DeltaFieldSpecified; }
            set { greaterThanOrEqualTo9216DeltaFieldSpecified = value; }
        }

        [XmlAttributeAttribute()]
        public ulong greaterThanOrEqualTo9216DeltaAvg
        {
            get { return greaterThanOrEqualTo9216DeltaAvgField; }
            set { greaterThanOrEqualTo9216DeltaAvgField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool greaterThanOrEqualTo9216DeltaAvgSpecified
        {
            get { return greaterThanOrEqualTo9216DeltaAvgFieldSpecified; }
            set { greaterThanOrEqualTo9216DeltaAvgFieldSpecified = value; }
        }

        [XmlAttributeAttribute()]
        public ulong greaterThanOrEqualTo9216DeltaMax
        {
            get { return greaterThanOrEqualTo9216DeltaMaxField; }
            set { greaterThanOrEqualTo9216DeltaMaxField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool greaterThanOrEqualTo9216DeltaMaxSpecified
        {
            get { return greaterThanOrEqualTo9216DeltaMaxFieldSpecified; }
            set { greaterThanOrEqualTo9216DeltaMaxFieldSpecified = value; }
        }

        [XmlAttributeAttribute()]
        public ulong greaterThanOrEqualTo9216DeltaMin
        {
            get { return greaterThanOrEqualTo9216DeltaMinField; }
            set { greaterThanOrEqualTo9216DeltaMinField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool greaterThanOrEqualTo9216DeltaMinSpecified
        {
            get { return greaterThanOrEqualTo9216DeltaMinFieldSpecified; }
            set { greaterThanOrEqualTo9216DeltaMinFieldSpecified = value; }
        }

        [XmlAttributeAttribute()]
        public ulong id
        {
            get { return idField; }
            set { idField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool idSpecified
        {
            get { return idFieldSpecified; }
            set { idFieldSpecified = value; }
        }

        [XmlAttributeAttribute()]
        public ulong lessThan2048
        {
            get { return lessThan2048Field; }
            set { lessThan2048Field = value; }
        }

        [XmlIgnoreAttribute()]
        public bool lessThan2048Specified
        {
            get { return lessThan2048FieldSpecified; }
            set { lessThan2048FieldSpecified = value; }
        }

        [XmlAttributeAttribute()]
        public ulong lessThan2048Delta
        {
            get { return lessThan2048DeltaField; }
            set { lessThan2048DeltaField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool lessThan2048DeltaSpecified
        {
            get { return lessThan2048DeltaFieldSpecified; }
            set { lessThan2048DeltaFieldSpecified = value; }
        }

        [XmlAttributeAttribute()]
        public ulong lessThan2048DeltaAvg
        {
            get { return lessThan2048DeltaAvgField; }
            set { lessThan2048DeltaAvgField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool lessThan2048DeltaAvgSpecified
        {
            get { return lessThan2048DeltaAvgFieldSpecified; }
            set { lessThan2048DeltaAvgFieldSpecified = value; }
        }

        [XmlAttributeAttribute()]
        public ulong lessThan2048DeltaMax
        {
            get { return lessThan2048DeltaMaxField; }
            set { lessThan2048DeltaMaxField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool lessThan2048DeltaMaxSpecified
        {
            get { return lessThan2048DeltaMaxFieldSpecified; }
            set { lessThan2048DeltaMaxFieldSpecified = value; }
        }

        [XmlAttributeAttribute()]
        public ulong lessThan2048DeltaMin
        {
            get { return lessThan2048DeltaMinField; }
            set { lessThan2048DeltaMinField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool lessThan2048DeltaMinSpecified
        {
            get { return lessThan2048DeltaMinFieldSpecified; }
            set { lessThan2048DeltaMinFieldSpecified = value; }
        }

        [XmlAttributeAttribute()]
        public ulong lessThan4096
        {
            get { return lessThan4096Field; }
            set { lessThan4096Field = value; }
        }

        [XmlIgnoreAttribute()]
        public bool lessThan4096Specified
        {
            get { return lessThan4096FieldSpecified; }
            set { lessThan4096FieldSpecified = value; }
        }

        [XmlAttributeAttribute()]
        public ulong lessThan4096Delta
        {
            get { return lessThan4096DeltaField; }
            set { lessThan4096DeltaField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool lessThan4096DeltaSpecified
        {
            get { return lessThan4096DeltaFieldSpecified; }
            set { lessThan4096DeltaFieldSpecified = value; }
        }

        [XmlAttributeAttribute()]
        public ulong lessThan4096DeltaAvg
        {
            get { return lessThan4096DeltaAvgField; }
            set { lessThan4096DeltaAvgField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool lessThan4096DeltaAvgSpecified
        {
            get { return lessThan4096DeltaAvgFieldSpecified; }
            set { lessThan4096DeltaAvgFieldSpecified = value; }
        }

        [XmlAttributeAttribute()]
        public ulong lessThan4096DeltaMax
        {
            get { return lessThan4096DeltaMaxField; }
            set { lessThan4096DeltaMaxField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool lessThan4096DeltaMaxSpecified
        {
            get { return lessThan4096DeltaMaxFieldSpecified; }
            set { lessThan4096DeltaMaxFieldSpecified = value; }
        }

        [XmlAttributeAttribute()]
        public ulong lessThan4096DeltaMin
        {
            get { return lessThan4096DeltaMinField; }
            set { lessThan4096DeltaMinField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool lessThan4096DeltaMinSpecified
        {
            get { return lessThan4096DeltaMinFieldSpecified; }
            set { lessThan4096DeltaMinFieldSpecified = value; }
        }

        [XmlAttributeAttribute()]
        public ulong lessThan8192
        {
            get { return lessThan8192Field; }
            set { lessThan8192Field = value; }
        }

        [XmlIgnoreAttribute()]
        public bool lessThan8192Specified
        {
            get { return lessThan8192FieldSpecified; }
            set { lessThan8192FieldSpecified = value; }
        }

        [XmlAttributeAttribute()]
        public ulong lessThan8192Delta
        {
            get { return lessThan8192DeltaField; }
            set { lessThan8192DeltaField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool lessThan8192DeltaSpecified
        {
            get { return lessThan8192DeltaFieldSpecified; }
            set { lessThan8192DeltaFieldSpecified = value; }
        }

        [XmlAttributeAttribute()]
        public ulong lessThan8192DeltaAvg
        {
            get { return lessThan8192DeltaAvgField; }
            set { lessThan8192DeltaAvgField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool lessThan8192DeltaAvgSpecified
        {
            get { return lessThan8192DeltaAvgFieldSpecified; }
            set { lessThan8192DeltaAvgFieldSpecified = value; }
        }

        [XmlAttributeAttribute()]
        public ulong lessThan8192DeltaMax
        {
            get { return lessThan8192DeltaMaxField; }
            set { lessThan8192DeltaMaxField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool lessThan8192DeltaMaxSpecified
        {
            get { return lessThan8192DeltaMaxFieldSpecified; }
            set { lessThan8192DeltaMaxFieldSpecified = value; }
        }

        [XmlAttributeAttribute()]
        public ulong lessThan8192DeltaMin
        {
            get { return lessThan8192DeltaMinField; }
            set { lessThan8192DeltaMinField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool lessThan8192DeltaMinSpecified
        {
            get { return lessThan8192DeltaMinFieldSpecified; }
            set { lessThan8192DeltaMinFieldSpecified = value; }
        }

        [XmlAttributeAttribute()]
        public ulong lessThan9216
        {
            get { return lessThan9216Field; }
            set { lessThan9216Field = value; }
        }

        [XmlIgnoreAttribute()]
        public bool lessThan9216Specified
        {
            get { return lessThan9216FieldSpecified; }
            set { lessThan9216FieldSpecified = value; }
        }

        [XmlAttributeAttribute()]
        public ulong lessThan9216Delta
        {
            get { return lessThan9216DeltaField; }
            set { lessThan9216DeltaField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool lessThan9216DeltaSpecified
        {
            get { return lessThan9216DeltaFieldSpecified; }
            set { lessThan9216DeltaFieldSpecified = value; }
        }

        [XmlAttributeAttribute()]
        public ulong lessThan9216DeltaAvg
        {
            get { return lessThan9216DeltaAvgField; }
            set { lessThan9216DeltaAvgField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool lessThan9216DeltaAvgSpecified
        {
            get { return lessThan9216DeltaAvgFieldSpecified; }
            set { lessThan9216DeltaAvgFieldSpecified = value; }
        }

        [XmlAttributeAttribute()]
        public ulong lessThan9216DeltaMax
        {
            get { return lessThan9216DeltaMaxField; }
            set { lessThan9216DeltaMaxField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool lessThan9216DeltaMaxSpecified
        {
            get { return lessThan9216DeltaMaxFieldSpecified; }
            set { lessThan9216DeltaMaxFieldSpecified = value; }
        }

        [XmlAttributeAttribute()]
        public ulong lessThan9216DeltaMin
        {
            get { return lessThan9216DeltaMinField; }
            set { lessThan9216DeltaMinField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool lessThan9216DeltaMinSpecified
        {
            get { return lessThan9216DeltaMinFieldSpecified; }
            set { lessThan9216DeltaMinFieldSpecified = value; }
        }

        [XmlAttributeAttribute()]
        public ulong lessThanOrEqualTo1518
        {
            get { return lessThanOrEqualTo1518Field; }
            set { lessThanOrEqualTo1518Field = value; }
        }

        [XmlIgnoreAttribute()]
        public bool lessThanOrEqualTo1518Specified
        {
            get { return lessThanOrEqualTo1518FieldSpecified; }
            set { lessThanOrEqualTo1518FieldSpecified = value; }
        }

        [XmlAttributeAttribute()]
        public ulong lessThanOrEqualTo1518Delta
        {
            get { return lessThanOrEqualTo1518DeltaField; }
            set { lessThanOrEqualTo1518DeltaField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool lessThanOrEqualTo1518DeltaSpecified
        {
            get { return lessThanOrEqualTo1518DeltaFieldSpecified; }
            set { lessThanOrEqualTo1518DeltaFieldSpecified = value; }
        }

        [XmlAttributeAttribute()]
        public ulong lessThanOrEqualTo1518DeltaAvg
        {
            get { return lessThanOrEqualTo1518DeltaAvgField; }
            set { lessThanOrEqualTo1518DeltaAvgField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool lessThanOrEqualTo1518DeltaAvgSpecified
        {
            get { return lessThanOrEqualTo1518DeltaAvgFieldSpecified; }
            set { lessThanOrEqualTo1518DeltaAvgFieldSpecified = value; }
        }

        [XmlAttributeAttribute()]
        public ulong lessThanOrEqualTo1518DeltaMax
        {
            get { return lessThanOrEqualTo1518DeltaMaxField; }
            set { lessThanOrEqualTo1518DeltaMaxField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool lessThanOrEqualTo1518DeltaMaxSpecified
        {
            get { return lessThanOrEqualTo1518DeltaMaxFieldSpecified; }
            set { lessThanOrEqualTo1518DeltaMaxFieldSpecified = value; }
        }

        [XmlAttributeAttribute()]
        public ulong lessThanOrEqualTo1518DeltaMin
        {
            get { return lessThanOrEqualTo1518DeltaMinField; }
            set { lessThanOrEqualTo1518DeltaMinField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool lessThanOrEqualTo1518DeltaMinSpecified
        {
            get { return lessThanOrEqualTo1518DeltaMinFieldSpecified; }
            set { lessThanOrEqualTo1518DeltaMinFieldSpecified = value; }
        }

        [XmlAttributeAttribute()]
        public ulong noBreakdownGreaterThan1518
        {
            get { return noBreakdownGreaterThan1518Field; }
            set { noBreakdownGreaterThan1518Field = value; }
        }

        [XmlIgnoreAttribute()]
        public bool noBreakdownGreaterThan1518Specified
        {
            get { return noBreakdownGreaterThan1518FieldSpecified; }
            set { noBreakdownGreaterThan1518FieldSpecified = value; }
        }

        [XmlAttributeAttribute()]
        public ulong noBreakdownGreaterThan1518Delta
        {
            get { return noBreakdownGreaterThan1518DeltaField; }
            set { noBreakdownGreaterThan1518DeltaField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool noBreakdownGreaterThan1518DeltaSpecified
        {
            get { return noBreakdownGreaterThan1518DeltaFieldSpecified; }
            set { noBreakdownGreaterThan1518DeltaFieldSpecified = value; }
        }

        [XmlAttributeAttribute()]
        public ulong noBreakdownGreaterThan1518DeltaAvg
        {
            get { return noBreakdownGreaterThan1518DeltaAvgField; }
            set { noBreakdownGreaterThan1518DeltaAvgField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool noBreakdownGreaterThan1518DeltaAvgSpecified
        {
            get { return noBreakdownGreaterThan1518DeltaAvgFieldSpecified; }
            set { noBreakdownGreaterThan1518DeltaAvgFieldSpecified = value; }
        }

        [XmlAttributeAttribute()]
        public ulong noBreakdownGreaterThan1518DeltaMax
        {
            get { return noBreakdownGreaterThan1518DeltaMaxField; }
            set { noBreakdownGreaterThan1518DeltaMaxField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool noBreakdownGreaterThan1518DeltaMaxSpecified
        {
            get { return noBreakdownGreaterThan1518DeltaMaxFieldSpecified; }
            set { noBreakdownGreaterThan1518DeltaMaxFieldSpecified = value; }
        }

        [XmlAttributeAttribute()]
        public ulong noBreakdownGreaterThan1518DeltaMin
        {
            get { return noBreakdownGreaterThan1518DeltaMinField; }
            set { noBreakdownGreaterThan1518DeltaMinField = value; }
        }

        [XmlIgnoreAttribute()]
        public bool noBreakdownGreaterThan1518DeltaMinSpecified
        {
            get { return noBreakdownGreaterThan1518DeltaMinFieldSpecified; }
            set { noBreakdownGreaterThan1518DeltaMinFieldSpecified = value; }
        }

        [XmlAttributeAttribute()]
        public string thresholded
        {
            get { return thresholdedField; }
            set { thresholdedField = value; }
        }

        [XmlAttributeAttribute()]
        public string mostRecent
        {
            get { return mostRecentField; }
            set { mostRecentField = value; }
        }

        [XmlAttributeAttribute()]
        public string suspect
        {
            get { return suspectField; }
            set { suspectField = value; }
        }

        [XmlAttributeAttribute()]
        public string timeCollected
        {
            get { return timeCollectedField; }
            set { timeCollectedField = value; }
        }

        [XmlAttributeAttribute()]
        public string childAction
        {
            get { return childActionField; }
            set { childActionField = value; }
        }

        [XmlAttributeAttribute()]
        public string dn
        {
            get { return dnField; }
            set { dnField = value; }
        }

        [XmlAttributeAttribute()]
        public string rn
        {
            get { return rnField; }
            set { rnField = value; }
        }

        [XmlAttributeAttribute()]
        public string status
        {
            get { return statusField; }
            set { statusField = value; }
        }

        [XmlTextAttribute()]
        public string[] Text
        {
            get { return textField; }
            set { textField = value; }
        }
    }
}
