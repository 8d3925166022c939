namespace WellaNor.UcsModel.Interface.Result {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class adaptorEthPortBySizeLargeStats {
        
        private adaptorEthPortBySizeLargeStatsHist[] itemsField;
        
        private string[] textField;
        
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
        
        private adaptorEthPortBySizeLargeStatsTrafficDirection trafficDirectionField;
        
        private bool trafficDirectionFieldSpecified;
        
        private uint intervalsField;
        
        private bool intervalsFieldSpecified;
        
        private uint updateField;
        
        private bool updateFieldSpecified;
        
        private string suspectField;
        
        private string timeCollectedField;
        
        private string childActionField;
        
        private string dnField;
        
        private string rnField;
        
        private string statusField;

        [System.Xml.Serialization.XmlElementAttribute("adaptorEthPortBySizeLargeStatsHist")]
        public adaptorEthPortBySizeLargeStatsHist[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong greaterThanOrEqualTo9216 {
            get {
                return this.greaterThanOrEqualTo9216Field;
            }
            set {
                this.greaterThanOrEqualTo9216Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool greaterThanOrEqualTo9216Specified {
            get {
                return this.greaterThanOrEqualTo9216FieldSpecified;
            }
            set {
                this.greaterThanOrEqualTo9216FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong greaterThanOrEqualTo9216Delta {
            get {
                return this.greaterThanOrEqualTo9216DeltaField;
            }
            set {
                this.greaterThanOrEqualTo9216DeltaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool greaterThanOrEqualTo9216DeltaSpecified {
            get {
                return this.greaterThanOrEqualTo9216DeltaFieldSpecified;
            }
            set {
                this.greaterThanOrEqualTo9216DeltaFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong greaterThanOrEqualTo9216DeltaAvg {
            get {
                return this.greaterThanOrEqualTo9216DeltaAvgField;
            }
            set {
                this.greaterThanOrEqualTo9216DeltaAvgField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool greaterThanOrEqualTo9216DeltaAvgSpecified {
            get {
                return this.greaterThanOrEqualTo9216DeltaAvgFieldSpecified;
            }
            set {
                this.greaterThanOrEqualTo9216DeltaAvgFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong greaterThanOrEqualTo9216DeltaMax {
            get {
                return this.greaterThanOrEqualTo9216DeltaMaxField;
            }
            set {
                this.greaterThanOrEqualTo9216DeltaMaxField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool greaterThanOrEqualTo9216DeltaMaxSpecified {
            get {
                return this.greaterThanOrEqualTo9216DeltaMaxFieldSpecified;
            }
            set {
                this.greaterThanOrEqualTo9216DeltaMaxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong greaterThanOrEqualTo9216DeltaMin {
            get {
                return this.greaterThanOrEqualTo9216DeltaMinField;
            }
            set {
                this.greaterThanOrEqualTo9216DeltaMinField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool greaterThanOrEqualTo9216DeltaMinSpecified {
            get {
                return this.greaterThanOrEqualTo9216DeltaMinFieldSpecified;
            }
            set {
                this.greaterThanOrEqualTo9216DeltaMinFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lessThan2048 {
            get {
                return this.lessThan2048Field;
            }
            set {
                this.lessThan2048Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lessThan2048Specified {
            get {
                return this.lessThan2048FieldSpecified;
            }
            set {
                this.lessThan2048FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lessThan2048Delta {
            get {
                return this.lessThan2048DeltaField;
            }
            set {
                this.lessThan2048DeltaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lessThan2048DeltaSpecified {
            get {
                return this.lessThan2048DeltaFieldSpecified;
            }
            set {
                this.lessThan2048DeltaFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lessThan2048DeltaAvg {
            get {
                return this.lessThan2048DeltaAvgField;
            }
            set {
                this.lessThan2048DeltaAvgField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lessThan2048DeltaAvgSpecified {
            get {
                return this.lessThan2048DeltaAvgFieldSpecified;
            }
            set {
                this.lessThan2048DeltaAvgFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lessThan2048DeltaMax {
            get {
                return this.lessThan2048DeltaMaxField;
            }
            set {
                this.lessThan2048DeltaMaxField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lessThan2048DeltaMaxSpecified {
            get {
                return this.lessThan2048DeltaMaxFieldSpecified;
            }
            set {
                this.lessThan2048DeltaMaxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lessThan2048DeltaMin {
            get {
                return this.lessThan2048DeltaMinField;
            }
            set {
                this.lessThan2048DeltaMinField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lessThan2048DeltaMinSpecified {
            get {
                return this.lessThan2048DeltaMinFieldSpecified;
            }
            set {
                this.lessThan2048DeltaMinFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lessThan4096 {
            get {
                return this.lessThan4096Field;
            }
            set {
                this.lessThan4096Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lessThan4096Specified {
            get {
                return this.lessThan4096FieldSpecified;
            }
            set {
                this.lessThan4096FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lessThan4096Delta {
            get {
                return this.lessThan4096DeltaField;
            }
            set {
                this.lessThan4096DeltaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lessThan4096DeltaSpecified {
            get {
                return this.lessThan4096DeltaFieldSpecified;
            }
            set {
                this.lessThan4096DeltaFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lessThan4096DeltaAvg {
            get {
                return this.lessThan4096DeltaAvgField;
            }
            set {
                this.lessThan4096DeltaAvgField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lessThan4096DeltaAvgSpecified {
            get {
                return this.lessThan4096DeltaAvgFieldSpecified;
            }
            set {
                this.lessThan4096DeltaAvgFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lessThan4096DeltaMax {
            get {
                return this.lessThan4096DeltaMaxField;
            }
            set {
                this.lessThan4096DeltaMaxField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lessThan4096DeltaMaxSpecified {
            get {
                return this.lessThan4096DeltaMaxFieldSpecified;
            }
            set {
                this.lessThan4096DeltaMaxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lessThan4096DeltaMin {
            get {
                return this.lessThan4096DeltaMinField;
            }
            set {
                this.lessThan4096DeltaMinField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lessThan4096DeltaMinSpecified {
            get {
                return this.lessThan4096DeltaMinFieldSpecified;
            }
            set {
                this.lessThan4096DeltaMinFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lessThan8192 {
            get {
                return this.lessThan8192Field;
            }
            set {
                this.lessThan8192Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lessThan8192Specified {
            get {
                return this.lessThan8192FieldSpecified;
            }
            set {
                this.lessThan8192FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lessThan8192Delta {
            get {
                return this.lessThan8192DeltaField;
            }
            set {
                this.lessThan8192DeltaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lessThan8192DeltaSpecified {
            get {
                return this.lessThan8192DeltaFieldSpecified;
            }
            set {
                this.lessThan8192DeltaFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lessThan8192DeltaAvg {
            get {
                return this.lessThan8192DeltaAvgField;
            }
            set {
                this.lessThan8192DeltaAvgField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lessThan8192DeltaAvgSpecified {
            get {
                return this.lessThan8192DeltaAvgFieldSpecified;
            }
            set {
                this.lessThan8192DeltaAvgFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lessThan8192DeltaMax {
            get {
                return this.lessThan8192DeltaMaxField;
            }
            set {
                this.lessThan8192DeltaMaxField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lessThan8192DeltaMaxSpecified {
            get {
                return this.lessThan8192DeltaMaxFieldSpecified;
            }
            set {
                this.lessThan8192DeltaMaxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lessThan8192DeltaMin {
            get {
                return this.lessThan8192DeltaMinField;
            }
            set {
                this.lessThan8192DeltaMinField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lessThan8192DeltaMinSpecified {
            get {
                return this.lessThan8192DeltaMinFieldSpecified;
            }
            set {
                this.lessThan8192DeltaMinFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lessThan9216 {
            get {
                return this.lessThan9216Field;
            }
            set {
                this.lessThan9216Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lessThan9216Specified {
            get {
                return this.lessThan9216FieldSpecified;
            }
            set {
                this.lessThan9216FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lessThan9216Delta {
            get {
                return this.lessThan9216DeltaField;
            }
            set {
                this.lessThan9216DeltaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lessThan9216DeltaSpecified {
            get {
                return this.lessThan9216DeltaFieldSpecified;
            }
            set {
                this.lessThan9216DeltaFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lessThan9216DeltaAvg {
            get {
                return this.lessThan9216DeltaAvgField;
            }
            set {
                this.lessThan9216DeltaAvgField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lessThan9216DeltaAvgSpecified {
            get {
                return this.lessThan9216DeltaAvgFieldSpecified;
            }
            set {
                this.lessThan9216DeltaAvgFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lessThan9216DeltaMax {
            get {
                return this.lessThan9216DeltaMaxField;
            }
            set {
                this.lessThan9216DeltaMaxField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lessThan9216DeltaMaxSpecified {
            get {
                return this.lessThan9216DeltaMaxFieldSpecified;
            }
            set {
                this.lessThan9216DeltaMaxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lessThan9216DeltaMin {
            get {
                return this.lessThan9216DeltaMinField;
            }
            set {
                this.lessThan9216DeltaMinField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lessThan9216DeltaMinSpecified {
            get {
                return this.lessThan9216DeltaMinFieldSpecified;
            }
            set {
                this.lessThan9216DeltaMinFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lessThanOrEqualTo1518 {
            get {
                return this.lessThanOrEqualTo1518Field;
            }
            set {
                this.lessThanOrEqualTo1518Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lessThanOrEqualTo1518Specified {
            get {
                return this.lessThanOrEqualTo1518FieldSpecified;
            }
            set {
                this.lessThanOrEqualTo1518FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lessThanOrEqualTo1518Delta {
            get {
                return this.lessThanOrEqualTo1518DeltaField;
            }
            set {
                this.lessThanOrEqualTo1518DeltaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lessThanOrEqualTo1518DeltaSpecified {
            get {
                return this.lessThanOrEqualTo1518DeltaFieldSpecified;
            }
            set {
                this.lessThanOrEqualTo1518DeltaFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lessThanOrEqualTo1518DeltaAvg {
            get {
                return this.lessThanOrEqualTo1518DeltaAvgField;
            }
            set {
                this.lessThanOrEqualTo1518DeltaAvgField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lessThanOrEqualTo1518DeltaAvgSpecified {
            get {
                return this.lessThanOrEqualTo1518DeltaAvgFieldSpecified;
            }
            set {
                this.lessThanOrEqualTo1518DeltaAvgFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lessThanOrEqualTo1518DeltaMax {
            get {
                return this.lessThanOrEqualTo1518DeltaMaxField;
            }
            set {
                this.lessThanOrEqualTo1518DeltaMaxField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lessThanOrEqualTo1518DeltaMaxSpecified {
            get {
                return this.lessThanOrEqualTo1518DeltaMaxFieldSpecified;
            }
            set {
                this.lessThanOrEqualTo1518DeltaMaxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lessThanOrEqualTo1518DeltaMin {
            get {
                return this.lessThanOrEqualTo1518DeltaMinField;
            }
            set {
                this.lessThanOrEqualTo1518DeltaMinField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lessThanOrEqualTo1518DeltaMinSpecified {
            get {
                return this.lessThanOrEqualTo1518DeltaMinFieldSpecified;
            }
            set {
                this.lessThanOrEqualTo1518DeltaMinFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong noBreakdownGreaterThan1518 {
            get {
                return this.noBreakdownGreaterThan1518Field;
            }
            set {
                this.noBreakdownGreaterThan1518Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool noBreakdownGreaterThan1518Specified {
            get {
                return this.noBreakdownGreaterThan1518FieldSpecified;
            }
            set {
                this.noBreakdownGreaterThan1518FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong noBreakdownGreaterThan1518Delta {
            get {
                return this.noBreakdownGreaterThan1518DeltaField;
            }
            set {
                this.noBreakdownGreaterThan1518DeltaField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool noBreakdownGreaterThan1518DeltaSpecified {
            get {
                return this.noBreakdownGreaterThan1518DeltaFieldSpecified;
            }
            set {
                this.noBreakdownGreaterThan1518DeltaFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong noBreakdownGreaterThan1518DeltaAvg {
            get {
                return this.noBreakdownGreaterThan1518DeltaAvgField;
            }
            set {
                this.noBreakdownGreaterThan1518DeltaAvgField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool noBreakdownGreaterThan1518DeltaAvgSpecified {
            get {
                return this.noBreakdownGreaterThan1518DeltaAvgFieldSpecified;
            }
            set {
                this.noBreakdownGreaterThan1518DeltaAvgFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong noBreakdownGreaterThan1518DeltaMax {
            get {
                return this.noBreakdownGreaterThan1518DeltaMaxField;
            }
            set {
                this.noBreakdownGreaterThan1518DeltaMaxField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool noBreakdownGreaterThan1518DeltaMaxSpecified {
            get {
                return this.noBreakdownGreaterThan1518DeltaMaxFieldSpecified;
            }
            set {
                this.noBreakdownGreaterThan1518DeltaMaxFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong noBreakdownGreaterThan1518DeltaMin {
            get {
                return this.noBreakdownGreaterThan1518DeltaMinField;
            }
            set {
                this.noBreakdownGreaterThan1518DeltaMinField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool noBreakdownGreaterThan1518DeltaMinSpecified {
            get {
                return this.noBreakdownGreaterThan1518DeltaMinFieldSpecified;
            }
            set {
                this.noBreakdownGreaterThan1518DeltaMinFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string thresholded {
            get {
                return this.thresholdedField;
            }
            set {
                this.thresholdedField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public adaptorEthPortBySizeLargeStatsTrafficDirection trafficDirection {
            get {
                return this.trafficDirectionField;
            }
            set {
                this.trafficDirectionField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool trafficDirectionSpecified {
            get {
                return this.trafficDirectionFieldSpecified;
            }
            set {
                this.trafficDirectionFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint intervals {
            get {
                return this.intervalsField;
            }
            set {
                this.intervalsField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool intervalsSpecified {
            get {
                return this.intervalsFieldSpecified;
            }
            set {
                this.intervalsFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint update {
            get {
                return this.updateField;
            }
            set {
                this.updateField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool updateSpecified {
            get {
                return this.updateFieldSpecified;
            }
            set {
                this.updateFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string suspect {
            get {
                return this.suspectField;
            }
            set {
                this.suspectField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string timeCollected {
            get {
                return this.timeCollectedField;
            }
            set {
                this.timeCollectedField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string childAction {
            get {
                return this.childActionField;
            }
            set {
                this.childActionField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dn {
            get {
                return this.dnField;
            }
            set {
                this.dnField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rn {
            get {
                return this.rnField;
            }
            set {
                this.rnField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }
}
