namespace WellaNor.UcsModel.Interface.Result
{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class equipmentFexPowerSummary {
        
        private equipmentFexPowerSummaryHist[] itemsField;
        
        private string[] textField;
        
        private float modulePowerField;

        private bool modulePowerFieldSpecified;

        private float modulePowerAvgField;

        private bool modulePowerAvgFieldSpecified;

        private float modulePowerMaxField;

        private bool modulePowerMaxFieldSpecified;

        private float modulePowerMinField;

        private bool modulePowerMinFieldSpecified;

        private float availablePowerField;

        private bool availablePowerFieldSpecified;

        private float availablePowerAvgField;

        private bool availablePowerAvgFieldSpecified;

        private float availablePowerMaxField;

        private bool availablePowerMaxFieldSpecified;

        private float availablePowerMinField;

        private bool availablePowerMinFieldSpecified;

        private float reservedPowerField;

        private bool reservedPowerFieldSpecified;

        private float reservedPowerAvgField;

        private bool reservedPowerAvgFieldSpecified;

        private float reservedPowerMaxField;

        private bool reservedPowerMaxFieldSpecified;

        private float reservedPowerMinField;

        private bool reservedPowerMinFieldSpecified;
        
        private string thresholdedField;
        
        private float totalPowerField;

        private bool totalPowerFieldSpecified;

        private float totalPowerAvgField;

        private bool totalPowerAvgFieldSpecified;

        private float totalPowerMaxField;

        private bool totalPowerMaxFieldSpecified;

        private float totalPowerMinField;

        private bool totalPowerMinFieldSpecified;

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
        [System.Xml.Serialization.XmlElementAttribute("equipmentFexPowerSummaryHist")]
        public equipmentFexPowerSummaryHist[] Items {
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
        public float ModulePower {
            get {
                return this.modulePowerField;
            }
            set {
                this.modulePowerField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModulePowerSpecified {
            get {
                return this.modulePowerFieldSpecified;
            }
            set {
                this.modulePowerFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float ModulePowerAvg {
            get {
                return this.modulePowerAvgField;
            }
            set {
                this.modulePowerAvgField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModulePowerAvgSpecified {
            get {
                return this.modulePowerAvgFieldSpecified;
            }
            set {
                this.modulePowerAvgFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float ModulePowerMax {
            get {
                return this.modulePowerMaxField;
            }
            set {
                this.modulePowerMaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModulePowerMaxSpecified {
            get {
                return this.modulePowerMaxFieldSpecified;
            }
            set {
                this.modulePowerMaxFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float ModulePowerMin {
            get {
                return this.modulePowerMinField;
            }
            set {
                this.modulePowerMinField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModulePowerMinSpecified {
            get {
                return this.modulePowerMinFieldSpecified;
            }
            set {
                this.modulePowerMinFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float availablePower {
            get {
                return this.availablePowerField;
            }
            set {
                this.availablePowerField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool availablePowerSpecified {
            get {
                return this.availablePowerFieldSpecified;
            }
            set {
                this.availablePowerFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float availablePowerAvg {
            get {
                return this.availablePowerAvgField;
            }
            set {
                this.availablePowerAvgField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool availablePowerAvgSpecified {
            get {
                return this.availablePowerAvgFieldSpecified;
            }
            set {
                this.availablePowerAvgFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float availablePowerMax {
            get {
                return this.availablePowerMaxField;
            }
            set {
                this.availablePowerMaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool availablePowerMaxSpecified {
            get {
                return this.availablePowerMaxFieldSpecified;
            }
            set {
                this.availablePowerMaxFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float availablePowerMin {
            get {
                return this.availablePowerMinField;
            }
            set {
                this.availablePowerMinField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool availablePowerMinSpecified {
            get {
                return this.availablePowerMinFieldSpecified;
            }
            set {
                this.availablePowerMinFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float reservedPower {
            get {
                return this.reservedPowerField;
            }
            set {
                this.reservedPowerField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reservedPowerSpecified {
            get {
                return this.reservedPowerFieldSpecified;
            }
            set {
                this.reservedPowerFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float reservedPowerAvg {
            get {
                return this.reservedPowerAvgField;
            }
            set {
                this.reservedPowerAvgField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reservedPowerAvgSpecified {
            get {
                return this.reservedPowerAvgFieldSpecified;
            }
            set {
                this.reservedPowerAvgFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float reservedPowerMax {
            get {
                return this.reservedPowerMaxField;
            }
            set {
                this.reservedPowerMaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reservedPowerMaxSpecified {
            get {
                return this.reservedPowerMaxFieldSpecified;
            }
            set {
                this.reservedPowerMaxFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float reservedPowerMin {
            get {
                return this.reservedPowerMinField;
            }
            set {
                this.reservedPowerMinField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reservedPowerMinSpecified {
            get {
                return this.reservedPowerMinFieldSpecified;
            }
            set {
                this.reservedPowerMinFieldSpecified = value;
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
        public float totalPower {
            get {
                return this.totalPowerField;
            }
            set {
                this.totalPowerField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalPowerSpecified {
            get {
                return this.totalPowerFieldSpecified;
            }
            set {
                this.totalPowerFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float totalPowerAvg {
            get {
                return this.totalPowerAvgField;
            }
            set {
                this.totalPowerAvgField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalPowerAvgSpecified {
            get {
                return this.totalPowerAvgFieldSpecified;
            }
            set {
                this.totalPowerAvgFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float totalPowerMax {
            get {
                return this.totalPowerMaxField;
            }
            set {
                this.totalPowerMaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalPowerMaxSpecified {
            get {
                return this.totalPowerMaxFieldSpecified;
            }
            set {
                this.totalPowerMaxFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float totalPowerMin {
            get {
                return this.totalPowerMinField;
            }
            set {
                this.totalPowerMinField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalPowerMinSpecified {
            get {
                return this.totalPowerMinFieldSpecified;
            }
            set {
                this.totalPowerMinFieldSpecified = value;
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
