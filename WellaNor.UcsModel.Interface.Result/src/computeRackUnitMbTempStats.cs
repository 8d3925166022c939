namespace WellaNor.UcsModel.Interface.Result {
    using System.Xml.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class computeRackUnitMbTempStats {
        
        private computeRackUnitMbTempStatsHist[] itemsField;
        
        private string[] textField;
        
        private string ambientTempField;
        
        private string ambientTempAvgField;
        
        private string ambientTempMaxField;
        
        private string ambientTempMinField;
        
        private string frontTempField;
        
        private string frontTempAvgField;
        
        private string frontTempMaxField;
        
        private string frontTempMinField;
        
        private string ioh1TempField;
        
        private string ioh1TempAvgField;
        
        private string ioh1TempMaxField;
        
        private string ioh1TempMinField;
        
        private string ioh2TempField;
        
        private string ioh2TempAvgField;
        
        private string ioh2TempMaxField;
        
        private string ioh2TempMinField;
        
        private string rearTempField;
        
        private string rearTempAvgField;
        
        private string rearTempMaxField;
        
        private string rearTempMinField;
        
        private string thresholdedField;
        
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("computeRackUnitMbTempStatsHist")]
        public computeRackUnitMbTempStatsHist[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ambientTemp {
            get {
                return this.ambientTempField;
            }
            set {
                this.ambientTempField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ambientTempAvg {
            get {
                return this.ambientTempAvgField;
            }
            set {
                this.ambientTempAvgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ambientTempMax {
            get {
                return this.ambientTempMaxField;
            }
            set {
                this.ambientTempMaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ambientTempMin {
            get {
                return this.ambientTempMinField;
            }
            set {
                this.ambientTempMinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string frontTemp {
            get {
                return this.frontTempField;
            }
            set {
                this.frontTempField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string frontTempAvg {
            get {
                return this.frontTempAvgField;
            }
            set {
                this.frontTempAvgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string frontTempMax {
            get {
                return this.frontTempMaxField;
            }
            set {
                this.frontTempMaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string frontTempMin {
            get {
                return this.frontTempMinField;
            }
            set {
                this.frontTempMinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ioh1Temp {
            get {
                return this.ioh1TempField;
            }
            set {
                this.ioh1TempField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ioh1TempAvg {
            get {
                return this.ioh1TempAvgField;
            }
            set {
                this.ioh1TempAvgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ioh1TempMax {
            get {
                return this.ioh1TempMaxField;
            }
            set {
                this.ioh1TempMaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ioh1TempMin {
            get {
                return this.ioh1TempMinField;
            }
            set {
                this.ioh1TempMinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ioh2Temp {
            get {
                return this.ioh2TempField;
            }
            set {
                this.ioh2TempField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ioh2TempAvg {
            get {
                return this.ioh2TempAvgField;
            }
            set {
                this.ioh2TempAvgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ioh2TempMax {
            get {
                return this.ioh2TempMaxField;
            }
            set {
                this.ioh2TempMaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ioh2TempMin {
            get {
                return this.ioh2TempMinField;
            }
            set {
                this.ioh2TempMinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rearTemp {
            get {
                return this.rearTempField;
            }
            set {
                this.rearTempField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rearTempAvg {
            get {
                return this.rearTempAvgField;
            }
            set {
                this.rearTempAvgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rearTempMax {
            get {
                return this.rearTempMaxField;
            }
            set {
                this.rearTempMaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rearTempMin {
            get {
                return this.rearTempMinField;
            }
            set {
                this.rearTempMinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string thresholded {
            get {
                return this.thresholdedField;
            }
            set {
                this.thresholdedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint intervals {
            get {
                return this.intervalsField;
            }
            set {
                this.intervalsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool intervalsSpecified {
            get {
                return this.intervalsFieldSpecified;
            }
            set {
                this.intervalsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint update {
            get {
                return this.updateField;
            }
            set {
                this.updateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool updateSpecified {
            get {
                return this.updateFieldSpecified;
            }
            set {
                this.updateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string suspect {
            get {
                return this.suspectField;
            }
            set {
                this.suspectField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string timeCollected {
            get {
                return this.timeCollectedField;
            }
            set {
                this.timeCollectedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string childAction {
            get {
                return this.childActionField;
            }
            set {
                this.childActionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dn {
            get {
                return this.dnField;
            }
            set {
                this.dnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rn {
            get {
                return this.rnField;
            }
            set {
                this.rnField = value;
            }
        }
        
        /// <remarks/>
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
