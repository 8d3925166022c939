namespace WellaNor.UcsModel.Interface.Result {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class adaptorEthPortBySizeSmallStats {
        
        private adaptorEthPortBySizeSmallStatsHist[] itemsField;
        
        private string[] textField;
        
        private ulong equals64Field;
        
        private bool equals64FieldSpecified;
        
        private ulong equals64DeltaField;
        
        private bool equals64DeltaFieldSpecified;
        
        private ulong equals64DeltaAvgField;
        
        private bool equals64DeltaAvgFieldSpecified;
        
        private ulong equals64DeltaMaxField;
        
        private bool equals64DeltaMaxFieldSpecified;
        
        private ulong equals64DeltaMinField;
        
        private bool equals64DeltaMinFieldSpecified;
        
        private ulong lessThan1024Field;
        
        private bool lessThan1024FieldSpecified;
        
        private ulong lessThan1024DeltaField;
        
        private bool lessThan1024DeltaFieldSpecified;
        
        private ulong lessThan1024DeltaAvgField;
        
        private bool lessThan1024DeltaAvgFieldSpecified;
        
        private ulong lessThan1024DeltaMaxField;
        
        private bool lessThan1024DeltaMaxFieldSpecified;
        
        private ulong lessThan1024DeltaMinField;
        
        private bool lessThan1024DeltaMinFieldSpecified;
        
        private ulong lessThan128Field;
        
        private bool lessThan128FieldSpecified;
        
        private ulong lessThan128DeltaField;
        
        private bool lessThan128DeltaFieldSpecified;
        
        private ulong lessThan128DeltaAvgField;
        
        private bool lessThan128DeltaAvgFieldSpecified;
        
        private ulong lessThan128DeltaMaxField;
        
        private bool lessThan128DeltaMaxFieldSpecified;
        
        private ulong lessThan128DeltaMinField;
        
        private bool lessThan128DeltaMinFieldSpecified;
        
        private ulong lessThan256Field;
        
        private bool lessThan256FieldSpecified;
        
        private ulong lessThan256DeltaField;
        
        private bool lessThan256DeltaFieldSpecified;
        
        private ulong lessThan256DeltaAvgField;
        
        private bool lessThan256DeltaAvgFieldSpecified;
        
        private ulong lessThan256DeltaMaxField;
        
        private bool lessThan256DeltaMaxFieldSpecified;
        
        private ulong lessThan256DeltaMinField;
        
        private bool lessThan256DeltaMinFieldSpecified;
        
        private ulong lessThan512Field;
        
        private bool lessThan512FieldSpecified;
        
        private ulong lessThan512DeltaField;
        
        private bool lessThan512DeltaFieldSpecified;
        
        private ulong lessThan512DeltaAvgField;
        
        private bool lessThan512DeltaAvgFieldSpecified;
        
        private ulong lessThan512DeltaMaxField;
        
        private bool lessThan512DeltaMaxFieldSpecified;
        
        private ulong lessThan512DeltaMinField;
        
        private bool lessThan512DeltaMinFieldSpecified;
        
        private ulong lessThan64Field;
        
        private bool lessThan64FieldSpecified;
        
        private ulong lessThan64DeltaField;
        
        private bool lessThan64DeltaFieldSpecified;
        
        private ulong lessThan64DeltaAvgField;
        
        private bool lessThan64DeltaAvgFieldSpecified;
        
        private ulong lessThan64DeltaMaxField;
        
        private bool lessThan64DeltaMaxFieldSpecified;
        
        private ulong lessThan64DeltaMinField;
        
        private bool lessThan64DeltaMinFieldSpecified;
        
        private string thresholdedField;
        
        private adaptorEthPortBySizeSmallStatsTrafficDirection trafficDirectionField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("adaptorEthPortBySizeSmallStatsHist")]
        public adaptorEthPortBySizeSmallStatsHist[] Items {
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
        public ulong equals64 {
            get {
                return this.equals64Field;
            }
            set {
                this.equals64Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool equals64Specified {
            get {
                return this.equals64FieldSpecified;
            }
            set {
                this.equals64FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong equals64Delta {
            get {
                return this.equals64DeltaField;
            }
            set {
                this.equals64DeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool equals64DeltaSpecified {
            get {
                return this.equals64DeltaFieldSpecified;
            }
            set {
                this.equals64DeltaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong equals64DeltaAvg {
            get {
                return this.equals64DeltaAvgField;
            }
            set {
                this.equals64DeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool equals64DeltaAvgSpecified {
            get {
                return this.equals64DeltaAvgFieldSpecified;
            }
            set {
                this.equals64DeltaAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong equals64DeltaMax {
            get {
                return this.equals64DeltaMaxField;
            }
            set {
                this.equals64DeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool equals64DeltaMaxSpecified {
            get {
                return this.equals64DeltaMaxFieldSpecified;
            }
            set {
                this.equals64DeltaMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong equals64DeltaMin {
            get {
                return this.equals64DeltaMinField;
            }
            set {
                this.equals64DeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool equals64DeltaMinSpecified {
            get {
                return this.equals64DeltaMinFieldSpecified;
            }
            set {
                this.equals64DeltaMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lessThan1024 {
            get {
                return this.lessThan1024Field;
            }
            set {
                this.lessThan1024Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lessThan1024Specified {
            get {
                return this.lessThan1024FieldSpecified;
            }
            set {
                this.lessThan1024FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lessThan1024Delta {
            get {
                return this.lessThan1024DeltaField;
            }
            set {
                this.lessThan1024DeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lessThan1024DeltaSpecified {
            get {
                return this.lessThan1024DeltaFieldSpecified;
            }
            set {
                this.lessThan1024DeltaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lessThan1024DeltaAvg {
            get {
                return this.lessThan1024DeltaAvgField;
            }
            set {
                this.lessThan1024DeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lessThan1024DeltaAvgSpecified {
            get {
                return this.lessThan1024DeltaAvgFieldSpecified;
            }
            set {
                this.lessThan1024DeltaAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lessThan1024DeltaMax {
            get {
                return this.lessThan1024DeltaMaxField;
            }
            set {
                this.lessThan1024DeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lessThan1024DeltaMaxSpecified {
            get {
                return this.lessThan1024DeltaMaxFieldSpecified;
            }
            set {
                this.lessThan1024DeltaMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lessThan1024DeltaMin {
            get {
                return this.lessThan1024DeltaMinField;
            }
            set {
                this.lessThan1024DeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lessThan1024DeltaMinSpecified {
            get {
                return this.lessThan1024DeltaMinFieldSpecified;
            }
            set {
                this.lessThan1024DeltaMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lessThan128 {
            get {
                return this.lessThan128Field;
            }
            set {
                this.lessThan128Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lessThan128Specified {
            get {
                return this.lessThan128FieldSpecified;
            }
            set {
                this.lessThan128FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lessThan128Delta {
            get {
                return this.lessThan128DeltaField;
            }
            set {
                this.lessThan128DeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lessThan128DeltaSpecified {
            get {
                return this.lessThan128DeltaFieldSpecified;
            }
            set {
                this.lessThan128DeltaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lessThan128DeltaAvg {
            get {
                return this.lessThan128DeltaAvgField;
            }
            set {
                this.lessThan128DeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lessThan128DeltaAvgSpecified {
            get {
                return this.lessThan128DeltaAvgFieldSpecified;
            }
            set {
                this.lessThan128DeltaAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lessThan128DeltaMax {
            get {
                return this.lessThan128DeltaMaxField;
            }
            set {
                this.lessThan128DeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lessThan128DeltaMaxSpecified {
            get {
                return this.lessThan128DeltaMaxFieldSpecified;
            }
            set {
                this.lessThan128DeltaMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lessThan128DeltaMin {
            get {
                return this.lessThan128DeltaMinField;
            }
            set {
                this.lessThan128DeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lessThan128DeltaMinSpecified {
            get {
                return this.lessThan128DeltaMinFieldSpecified;
            }
            set {
                this.lessThan128DeltaMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lessThan256 {
            get {
                return this.lessThan256Field;
            }
            set {
                this.lessThan256Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lessThan256Specified {
            get {
                return this.lessThan256FieldSpecified;
            }
            set {
                this.lessThan256FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lessThan256Delta {
            get {
                return this.lessThan256DeltaField;
            }
            set {
                this.lessThan256DeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lessThan256DeltaSpecified {
            get {
                return this.lessThan256DeltaFieldSpecified;
            }
            set {
                this.lessThan256DeltaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lessThan256DeltaAvg {
            get {
                return this.lessThan256DeltaAvgField;
            }
            set {
                this.lessThan256DeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lessThan256DeltaAvgSpecified {
            get {
                return this.lessThan256DeltaAvgFieldSpecified;
            }
            set {
                this.lessThan256DeltaAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lessThan256DeltaMax {
            get {
                return this.lessThan256DeltaMaxField;
            }
            set {
                this.lessThan256DeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lessThan256DeltaMaxSpecified {
            get {
                return this.lessThan256DeltaMaxFieldSpecified;
            }
            set {
                this.lessThan256DeltaMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lessThan256DeltaMin {
            get {
                return this.lessThan256DeltaMinField;
            }
            set {
                this.lessThan256DeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lessThan256DeltaMinSpecified {
            get {
                return this.lessThan256DeltaMinFieldSpecified;
            }
            set {
                this.lessThan256DeltaMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lessThan512 {
            get {
                return this.lessThan512Field;
            }
            set {
                this.lessThan512Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lessThan512Specified {
            get {
                return this.lessThan512FieldSpecified;
            }
            set {
                this.lessThan512FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lessThan512Delta {
            get {
                return this.lessThan512DeltaField;
            }
            set {
                this.lessThan512DeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lessThan512DeltaSpecified {
            get {
                return this.lessThan512DeltaFieldSpecified;
            }
            set {
                this.lessThan512DeltaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lessThan512DeltaAvg {
            get {
                return this.lessThan512DeltaAvgField;
            }
            set {
                this.lessThan512DeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lessThan512DeltaAvgSpecified {
            get {
                return this.lessThan512DeltaAvgFieldSpecified;
            }
            set {
                this.lessThan512DeltaAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lessThan512DeltaMax {
            get {
                return this.lessThan512DeltaMaxField;
            }
            set {
                this.lessThan512DeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lessThan512DeltaMaxSpecified {
            get {
                return this.lessThan512DeltaMaxFieldSpecified;
            }
            set {
                this.lessThan512DeltaMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lessThan512DeltaMin {
            get {
                return this.lessThan512DeltaMinField;
            }
            set {
                this.lessThan512DeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lessThan512DeltaMinSpecified {
            get {
                return this.lessThan512DeltaMinFieldSpecified;
            }
            set {
                this.lessThan512DeltaMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lessThan64 {
            get {
                return this.lessThan64Field;
            }
            set {
                this.lessThan64Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lessThan64Specified {
            get {
                return this.lessThan64FieldSpecified;
            }
            set {
                this.lessThan64FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lessThan64Delta {
            get {
                return this.lessThan64DeltaField;
            }
            set {
                this.lessThan64DeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lessThan64DeltaSpecified {
            get {
                return this.lessThan64DeltaFieldSpecified;
            }
            set {
                this.lessThan64DeltaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lessThan64DeltaAvg {
            get {
                return this.lessThan64DeltaAvgField;
            }
            set {
                this.lessThan64DeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lessThan64DeltaAvgSpecified {
            get {
                return this.lessThan64DeltaAvgFieldSpecified;
            }
            set {
                this.lessThan64DeltaAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lessThan64DeltaMax {
            get {
                return this.lessThan64DeltaMaxField;
            }
            set {
                this.lessThan64DeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lessThan64DeltaMaxSpecified {
            get {
                return this.lessThan64DeltaMaxFieldSpecified;
            }
            set {
                this.lessThan64DeltaMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lessThan64DeltaMin {
            get {
                return this.lessThan64DeltaMinField;
            }
            set {
                this.lessThan64DeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lessThan64DeltaMinSpecified {
            get {
                return this.lessThan64DeltaMinFieldSpecified;
            }
            set {
                this.lessThan64DeltaMinFieldSpecified = value;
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
        public adaptorEthPortBySizeSmallStatsTrafficDirection trafficDirection {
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
