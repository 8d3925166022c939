namespace WellaNor.UcsModel.Interface.Result {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class dorvimexSELCounter {
        
        private string bitmaskField;
        
        private ushort collIntervalField;
        
        private bool collIntervalFieldSpecified;
        
        private dorvimexSELCounterContClassId contClassIdField;
        
        private bool contClassIdFieldSpecified;
        
        private string contInstIdField;
        
        private dorvimexSELCounterContInstIdPropId contInstIdPropIdField;
        
        private bool contInstIdPropIdFieldSpecified;
        
        private dorvimexSELCounterEqptClassId eqptClassIdField;
        
        private bool eqptClassIdFieldSpecified;
        
        private string eqptInstIdField;
        
        private dorvimexSELCounterEqptInstIdPropId eqptInstIdPropIdField;
        
        private bool eqptInstIdPropIdFieldSpecified;
        
        private uint globalIdField;
        
        private bool globalIdFieldSpecified;
        
        private uint localIdField;
        
        private bool localIdFieldSpecified;
        
        private string pcGlobalIdField;
        
        private string pcLocalIdField;
        
        private dorvimexSELCounterStatsClassId statsClassIdField;
        
        private bool statsClassIdFieldSpecified;
        
        private dorvimexSELCounterStatsPropId statsPropIdField;
        
        private bool statsPropIdFieldSpecified;
        
        private ushort thresholdField;
        
        private bool thresholdFieldSpecified;
        
        private string valueField;
        
        private string childActionField;
        
        private string dnField;
        
        private string rnField;
        
        private string statusField;
        
        private string[] textField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string bitmask {
            get {
                return this.bitmaskField;
            }
            set {
                this.bitmaskField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ushort collInterval {
            get {
                return this.collIntervalField;
            }
            set {
                this.collIntervalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool collIntervalSpecified {
            get {
                return this.collIntervalFieldSpecified;
            }
            set {
                this.collIntervalFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public dorvimexSELCounterContClassId contClassId {
            get {
                return this.contClassIdField;
            }
            set {
                this.contClassIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool contClassIdSpecified {
            get {
                return this.contClassIdFieldSpecified;
            }
            set {
                this.contClassIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string contInstId {
            get {
                return this.contInstIdField;
            }
            set {
                this.contInstIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public dorvimexSELCounterContInstIdPropId contInstIdPropId {
            get {
                return this.contInstIdPropIdField;
            }
            set {
                this.contInstIdPropIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool contInstIdPropIdSpecified {
            get {
                return this.contInstIdPropIdFieldSpecified;
            }
            set {
                this.contInstIdPropIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public dorvimexSELCounterEqptClassId eqptClassId {
            get {
                return this.eqptClassIdField;
            }
            set {
                this.eqptClassIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eqptClassIdSpecified {
            get {
                return this.eqptClassIdFieldSpecified;
            }
            set {
                this.eqptClassIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string eqptInstId {
            get {
                return this.eqptInstIdField;
            }
            set {
                this.eqptInstIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public dorvimexSELCounterEqptInstIdPropId eqptInstIdPropId {
            get {
                return this.eqptInstIdPropIdField;
            }
            set {
                this.eqptInstIdPropIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eqptInstIdPropIdSpecified {
            get {
                return this.eqptInstIdPropIdFieldSpecified;
            }
            set {
                this.eqptInstIdPropIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint globalId {
            get {
                return this.globalIdField;
            }
            set {
                this.globalIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool globalIdSpecified {
            get {
                return this.globalIdFieldSpecified;
            }
            set {
                this.globalIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint localId {
            get {
                return this.localIdField;
            }
            set {
                this.localIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool localIdSpecified {
            get {
                return this.localIdFieldSpecified;
            }
            set {
                this.localIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string pcGlobalId {
            get {
                return this.pcGlobalIdField;
            }
            set {
                this.pcGlobalIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string pcLocalId {
            get {
                return this.pcLocalIdField;
            }
            set {
                this.pcLocalIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public dorvimexSELCounterStatsClassId statsClassId {
            get {
                return this.statsClassIdField;
            }
            set {
                this.statsClassIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool statsClassIdSpecified {
            get {
                return this.statsClassIdFieldSpecified;
            }
            set {
                this.statsClassIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public dorvimexSELCounterStatsPropId statsPropId {
            get {
                return this.statsPropIdField;
            }
            set {
                this.statsPropIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool statsPropIdSpecified {
            get {
                return this.statsPropIdFieldSpecified;
            }
            set {
                this.statsPropIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ushort threshold {
            get {
                return this.thresholdField;
            }
            set {
                this.thresholdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool thresholdSpecified {
            get {
                return this.thresholdFieldSpecified;
            }
            set {
                this.thresholdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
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

    }
}
