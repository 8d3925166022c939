namespace WellaNor.UcsModel.Interface.Result
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute(Namespace="", IsNullable=false)]
    public class powerGroupStatsHist {
        
        private ulong idField;
        
        private bool idFieldSpecified;
        
        private float powerField;
        
        private bool powerFieldSpecified;
        
        private float powerAvgField;
        
        private bool powerAvgFieldSpecified;
        
        private float powerMaxField;
        
        private bool powerMaxFieldSpecified;
        
        private float powerMinField;
        
        private bool powerMinFieldSpecified;
        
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
        public ulong id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool idSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public float power {
            get {
                return this.powerField;
            }
            set {
                this.powerField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool powerSpecified {
            get {
                return this.powerFieldSpecified;
            }
            set {
                this.powerFieldSpecified = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public float powerAvg {
            get {
                return this.powerAvgField;
            }
            set {
                this.powerAvgField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool powerAvgSpecified {
            get {
                return this.powerAvgFieldSpecified;
            }
            set {
                this.powerAvgFieldSpecified = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public float powerMax {
            get {
                return this.powerMaxField;
            }
            set {
                this.powerMaxField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool powerMaxSpecified {
            get {
                return this.powerMaxFieldSpecified;
            }
            set {
                this.powerMaxFieldSpecified = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public float powerMin {
            get {
                return this.powerMinField;
            }
            set {
                this.powerMinField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool powerMinSpecified {
            get {
                return this.powerMinFieldSpecified;
            }
            set {
                this.powerMinFieldSpecified = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string thresholded {
            get {
                return this.thresholdedField;
            }
            set {
                this.thresholdedField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string mostRecent {
            get {
                return this.mostRecentField;
            }
            set {
                this.mostRecentField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string suspect {
            get {
                return this.suspectField;
            }
            set {
                this.suspectField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string timeCollected {
            get {
                return this.timeCollectedField;
            }
            set {
                this.timeCollectedField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string childAction {
            get {
                return this.childActionField;
            }
            set {
                this.childActionField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string dn {
            get {
                return this.dnField;
            }
            set {
                this.dnField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string rn {
            get {
                return this.rnField;
            }
            set {
                this.rnField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [XmlTextAttribute()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
}
