namespace WellaNor.UcsModel.Interface.Result {
    using System;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class memoryUnitEnvStats {
        
        private memoryUnitEnvStatsHist[] itemsField;
        
        private string[] textField;
        
        private float temperatureField;
        
        private bool temperatureFieldSpecified;
        
        private float temperatureAvgField;
        
        private bool temperatureAvgFieldSpecified;
        
        private float temperatureMaxField;
        
        private bool temperatureMaxFieldSpecified;
        
        private float temperatureMinField;
        
        private bool temperatureMinFieldSpecified;
        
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
        [System.Xml.Serialization.XmlElementAttribute("memoryUnitEnvStatsHist")]
        public memoryUnitEnvStatsHist[] Items {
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
        public float temperature {
            get {
                return this.temperatureField;
            }
            set {
                this.temperatureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool temperatureSpecified {
            get {
                return this.temperatureFieldSpecified;
            }
            set {
                this.temperatureFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float temperatureAvg {
            get {
                return this.temperatureAvgField;
            }
            set {
                this.temperatureAvgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool temperatureAvgSpecified {
            get {
                return this.temperatureAvgFieldSpecified;
            }
            set {
                this.temperatureAvgFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float temperatureMax {
            get {
                return this.temperatureMaxField;
            }
            set {
                this.temperatureMaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool temperatureMaxSpecified {
            get {
                return this.temperatureMaxFieldSpecified;
            }
            set {
                this.temperatureMaxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float temperatureMin {
            get {
                return this.temperatureMinField;
            }
            set {
                this.temperatureMinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool temperatureMinSpecified {
            get {
                return this.temperatureMinFieldSpecified;
            }
            set {
                this.temperatureMinFieldSpecified = value;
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class memoryErrorStats {
        
        private uint addressParityErrorsField;
        
        private bool addressParityErrorsFieldSpecified;
        
        private uint addressParityErrors15MinField;
        
        private bool addressParityErrors15MinFieldSpecified;
        
        private uint addressParityErrors15MinHField;
        
        private bool addressParityErrors15MinHFieldSpecified;
        
        private uint addressParityErrors1DayField;
        
        private bool addressParityErrors1DayFieldSpecified;
        
        private uint addressParityErrors1DayHField;
        
        private bool addressParityErrors1DayHFieldSpecified;
        
        private uint addressParityErrors1HourField;
        
        private bool addressParityErrors1HourFieldSpecified;
        
        private uint addressParityErrors1HourHField;
        
        private bool addressParityErrors1HourHFieldSpecified;
        
        private uint addressParityErrors1WeekField;
        
        private bool addressParityErrors1WeekFieldSpecified;
        
        private uint addressParityErrors1WeekHField;
        
        private bool addressParityErrors1WeekHFieldSpecified;
        
        private uint eccMultibitErrorsField;
        
        private bool eccMultibitErrorsFieldSpecified;
        
        private uint eccMultibitErrors15MinField;
        
        private bool eccMultibitErrors15MinFieldSpecified;
        
        private uint eccMultibitErrors15MinHField;
        
        private bool eccMultibitErrors15MinHFieldSpecified;
        
        private uint eccMultibitErrors1DayField;
        
        private bool eccMultibitErrors1DayFieldSpecified;
        
        private uint eccMultibitErrors1DayHField;
        
        private bool eccMultibitErrors1DayHFieldSpecified;
        
        private uint eccMultibitErrors1HourField;
        
        private bool eccMultibitErrors1HourFieldSpecified;
        
        private uint eccMultibitErrors1HourHField;
        
        private bool eccMultibitErrors1HourHFieldSpecified;
        
        private uint eccMultibitErrors1WeekField;
        
        private bool eccMultibitErrors1WeekFieldSpecified;
        
        private uint eccMultibitErrors1WeekHField;
        
        private bool eccMultibitErrors1WeekHFieldSpecified;
        
        private uint eccSinglebitErrorsField;
        
        private bool eccSinglebitErrorsFieldSpecified;
        
        private uint eccSinglebitErrors15MinField;
        
        private bool eccSinglebitErrors15MinFieldSpecified;
        
        private uint eccSinglebitErrors15MinHField;
        
        private bool eccSinglebitErrors15MinHFieldSpecified;
        
        private uint eccSinglebitErrors1DayField;
        
        private bool eccSinglebitErrors1DayFieldSpecified;
        
        private uint eccSinglebitErrors1DayHField;
        
        private bool eccSinglebitErrors1DayHFieldSpecified;
        
        private uint eccSinglebitErrors1HourField;
        
        private bool eccSinglebitErrors1HourFieldSpecified;
        
        private uint eccSinglebitErrors1HourHField;
        
        private bool eccSinglebitErrors1HourHFieldSpecified;
        
        private uint eccSinglebitErrors1WeekField;
        
        private bool eccSinglebitErrors1WeekFieldSpecified;
        
        private uint eccSinglebitErrors1WeekHField;
        
        private bool eccSinglebitErrors1WeekHFieldSpecified;
        
        private uint mismatchErrorsField;
        
        private bool mismatchErrorsFieldSpecified;
        
        private uint mismatchErrors15MinField;
        
        private bool mismatchErrors15MinFieldSpecified;
        
        private uint mismatchErrors15MinHField;
        
        private bool mismatchErrors15MinHFieldSpecified;
        
        private uint mismatchErrors1DayField;
        
        private bool mismatchErrors1DayFieldSpecified;
        
        private uint mismatchErrors1DayHField;
        
        private bool mismatchErrors1DayHFieldSpecified;
        
        private uint mismatchErrors1HourField;
        
        private bool mismatchErrors1HourFieldSpecified;
        
        private uint mismatchErrors1HourHField;
        
        private bool mismatchErrors1HourHFieldSpecified;
        
        private uint mismatchErrors1WeekField;
        
        private bool mismatchErrors1WeekFieldSpecified;
        
        private uint mismatchErrors1WeekHField;
        
        private bool mismatchErrors1WeekHFieldSpecified;
        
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
        
        private string[] textField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint addressParityErrors {
            get {
                return this.addressParityErrorsField;
            }
            set {
                this.addressParityErrorsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool addressParityErrorsSpecified {
            get {
                return this.addressParityErrorsFieldSpecified;
            }
            set {
                this.addressParityErrorsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint addressParityErrors15Min {
            get {
                return this.addressParityErrors15MinField;
            }
            set {
                this.addressParityErrors15MinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool addressParityErrors15MinSpecified {
            get {
                return this.addressParityErrors15MinFieldSpecified;
            }
            set {
                this.addressParityErrors15MinFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint addressParityErrors15MinH {
            get {
                return this.addressParityErrors15MinHField;
            }
            set {
                this.addressParityErrors15MinHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool addressParityErrors15MinHSpecified {
            get {
                return this.addressParityErrors15MinHFieldSpecified;
            }
            set {
                this.addressParityErrors15MinHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint addressParityErrors1Day {
            get {
                return this.addressParityErrors1DayField;
            }
            set {
                this.addressParityErrors1DayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool addressParityErrors1DaySpecified {
            get {
                return this.addressParityErrors1DayFieldSpecified;
            }
            set {
                this.addressParityErrors1DayFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint addressParityErrors1DayH {
            get {
                return this.addressParityErrors1DayHField;
            }
            set {
                this.addressParityErrors1DayHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool addressParityErrors1DayHSpecified {
            get {
                return this.addressParityErrors1DayHFieldSpecified;
            }
            set {
                this.addressParityErrors1DayHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint addressParityErrors1Hour {
            get {
                return this.addressParityErrors1HourField;
            }
            set {
                this.addressParityErrors1HourField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool addressParityErrors1HourSpecified {
            get {
                return this.addressParityErrors1HourFieldSpecified;
            }
            set {
                this.addressParityErrors1HourFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint addressParityErrors1HourH {
            get {
                return this.addressParityErrors1HourHField;
            }
            set {
                this.addressParityErrors1HourHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool addressParityErrors1HourHSpecified {
            get {
                return this.addressParityErrors1HourHFieldSpecified;
            }
            set {
                this.addressParityErrors1HourHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint addressParityErrors1Week {
            get {
                return this.addressParityErrors1WeekField;
            }
            set {
                this.addressParityErrors1WeekField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool addressParityErrors1WeekSpecified {
            get {
                return this.addressParityErrors1WeekFieldSpecified;
            }
            set {
                this.addressParityErrors1WeekFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint addressParityErrors1WeekH {
            get {
                return this.addressParityErrors1WeekHField;
            }
            set {
                this.addressParityErrors1WeekHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool addressParityErrors1WeekHSpecified {
            get {
                return this.addressParityErrors1WeekHFieldSpecified;
            }
            set {
                this.addressParityErrors1WeekHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint eccMultibitErrors {
            get {
                return this.eccMultibitErrorsField;
            }
            set {
                this.eccMultibitErrorsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eccMultibitErrorsSpecified {
            get {
                return this.eccMultibitErrorsFieldSpecified;
            }
            set {
                this.eccMultibitErrorsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint eccMultibitErrors15Min {
            get {
                return this.eccMultibitErrors15MinField;
            }
            set {
                this.eccMultibitErrors15MinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eccMultibitErrors15MinSpecified {
            get {
                return this.eccMultibitErrors15MinFieldSpecified;
            }
            set {
                this.eccMultibitErrors15MinFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint eccMultibitErrors15MinH {
            get {
                return this.eccMultibitErrors15MinHField;
            }
            set {
                this.eccMultibitErrors15MinHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eccMultibitErrors15MinHSpecified {
            get {
                return this.eccMultibitErrors15MinHFieldSpecified;
            }
            set {
                this.eccMultibitErrors15MinHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint eccMultibitErrors1Day {
            get {
                return this.eccMultibitErrors1DayField;
            }
            set {
                this.eccMultibitErrors1DayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eccMultibitErrors1DaySpecified {
            get {
                return this.eccMultibitErrors1DayFieldSpecified;
            }
            set {
                this.eccMultibitErrors1DayFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint eccMultibitErrors1DayH {
            get {
                return this.eccMultibitErrors1DayHField;
            }
            set {
                this.eccMultibitErrors1DayHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eccMultibitErrors1DayHSpecified {
            get {
                return this.eccMultibitErrors1DayHFieldSpecified;
            }
            set {
                this.eccMultibitErrors1DayHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint eccMultibitErrors1Hour {
            get {
                return this.eccMultibitErrors1HourField;
            }
            set {
                this.eccMultibitErrors1HourField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eccMultibitErrors1HourSpecified {
            get {
                return this.eccMultibitErrors1HourFieldSpecified;
            }
            set {
                this.eccMultibitErrors1HourFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint eccMultibitErrors1HourH {
            get {
                return this.eccMultibitErrors1HourHField;
            }
            set {
                this.eccMultibitErrors1HourHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eccMultibitErrors1HourHSpecified {
            get {
                return this.eccMultibitErrors1HourHFieldSpecified;
            }
            set {
                this.eccMultibitErrors1HourHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint eccMultibitErrors1Week {
            get {
                return this.eccMultibitErrors1WeekField;
            }
            set {
                this.eccMultibitErrors1WeekField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eccMultibitErrors1WeekSpecified {
            get {
                return this.eccMultibitErrors1WeekFieldSpecified;
            }
            set {
                this.eccMultibitErrors1WeekFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint eccMultibitErrors1WeekH {
            get {
                return this.eccMultibitErrors1WeekHField;
            }
            set {
                this.eccMultibitErrors1WeekHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eccMultibitErrors1WeekHSpecified {
            get {
                return this.eccMultibitErrors1WeekHFieldSpecified;
            }
            set {
                this.eccMultibitErrors1WeekHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint eccSinglebitErrors {
            get {
                return this.eccSinglebitErrorsField;
            }
            set {
                this.eccSinglebitErrorsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eccSinglebitErrorsSpecified {
            get {
                return this.eccSinglebitErrorsFieldSpecified;
            }
            set {
                this.eccSinglebitErrorsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint eccSinglebitErrors15Min {
            get {
                return this.eccSinglebitErrors15MinField;
            }
            set {
                this.eccSinglebitErrors15MinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eccSinglebitErrors15MinSpecified {
            get {
                return this.eccSinglebitErrors15MinFieldSpecified;
            }
            set {
                this.eccSinglebitErrors15MinFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint eccSinglebitErrors15MinH {
            get {
                return this.eccSinglebitErrors15MinHField;
            }
            set {
                this.eccSinglebitErrors15MinHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eccSinglebitErrors15MinHSpecified {
            get {
                return this.eccSinglebitErrors15MinHFieldSpecified;
            }
            set {
                this.eccSinglebitErrors15MinHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint eccSinglebitErrors1Day {
            get {
                return this.eccSinglebitErrors1DayField;
            }
            set {
                this.eccSinglebitErrors1DayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eccSinglebitErrors1DaySpecified {
            get {
                return this.eccSinglebitErrors1DayFieldSpecified;
            }
            set {
                this.eccSinglebitErrors1DayFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint eccSinglebitErrors1DayH {
            get {
                return this.eccSinglebitErrors1DayHField;
            }
            set {
                this.eccSinglebitErrors1DayHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eccSinglebitErrors1DayHSpecified {
            get {
                return this.eccSinglebitErrors1DayHFieldSpecified;
            }
            set {
                this.eccSinglebitErrors1DayHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint eccSinglebitErrors1Hour {
            get {
                return this.eccSinglebitErrors1HourField;
            }
            set {
                this.eccSinglebitErrors1HourField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eccSinglebitErrors1HourSpecified {
            get {
                return this.eccSinglebitErrors1HourFieldSpecified;
            }
            set {
                this.eccSinglebitErrors1HourFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint eccSinglebitErrors1HourH {
            get {
                return this.eccSinglebitErrors1HourHField;
            }
            set {
                this.eccSinglebitErrors1HourHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eccSinglebitErrors1HourHSpecified {
            get {
                return this.eccSinglebitErrors1HourHFieldSpecified;
            }
            set {
                this.eccSinglebitErrors1HourHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint eccSinglebitErrors1Week {
            get {
                return this.eccSinglebitErrors1WeekField;
            }
            set {
                this.eccSinglebitErrors1WeekField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eccSinglebitErrors1WeekSpecified {
            get {
                return this.eccSinglebitErrors1WeekFieldSpecified;
            }
            set {
                this.eccSinglebitErrors1WeekFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint eccSinglebitErrors1WeekH {
            get {
                return this.eccSinglebitErrors1WeekHField;
            }
            set {
                this.eccSinglebitErrors1WeekHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eccSinglebitErrors1WeekHSpecified {
            get {
                return this.eccSinglebitErrors1WeekHFieldSpecified;
            }
            set {
                this.eccSinglebitErrors1WeekHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint mismatchErrors {
            get {
                return this.mismatchErrorsField;
            }
            set {
                this.mismatchErrorsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mismatchErrorsSpecified {
            get {
                return this.mismatchErrorsFieldSpecified;
            }
            set {
                this.mismatchErrorsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint mismatchErrors15Min {
            get {
                return this.mismatchErrors15MinField;
            }
            set {
                this.mismatchErrors15MinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mismatchErrors15MinSpecified {
            get {
                return this.mismatchErrors15MinFieldSpecified;
            }
            set {
                this.mismatchErrors15MinFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint mismatchErrors15MinH {
            get {
                return this.mismatchErrors15MinHField;
            }
            set {
                this.mismatchErrors15MinHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mismatchErrors15MinHSpecified {
            get {
                return this.mismatchErrors15MinHFieldSpecified;
            }
            set {
                this.mismatchErrors15MinHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint mismatchErrors1Day {
            get {
                return this.mismatchErrors1DayField;
            }
            set {
                this.mismatchErrors1DayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mismatchErrors1DaySpecified {
            get {
                return this.mismatchErrors1DayFieldSpecified;
            }
            set {
                this.mismatchErrors1DayFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint mismatchErrors1DayH {
            get {
                return this.mismatchErrors1DayHField;
            }
            set {
                this.mismatchErrors1DayHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mismatchErrors1DayHSpecified {
            get {
                return this.mismatchErrors1DayHFieldSpecified;
            }
            set {
                this.mismatchErrors1DayHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint mismatchErrors1Hour {
            get {
                return this.mismatchErrors1HourField;
            }
            set {
                this.mismatchErrors1HourField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mismatchErrors1HourSpecified {
            get {
                return this.mismatchErrors1HourFieldSpecified;
            }
            set {
                this.mismatchErrors1HourFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint mismatchErrors1HourH {
            get {
                return this.mismatchErrors1HourHField;
            }
            set {
                this.mismatchErrors1HourHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mismatchErrors1HourHSpecified {
            get {
                return this.mismatchErrors1HourHFieldSpecified;
            }
            set {
                this.mismatchErrors1HourHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint mismatchErrors1Week {
            get {
                return this.mismatchErrors1WeekField;
            }
            set {
                this.mismatchErrors1WeekField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mismatchErrors1WeekSpecified {
            get {
                return this.mismatchErrors1WeekFieldSpecified;
            }
            set {
                this.mismatchErrors1WeekFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint mismatchErrors1WeekH {
            get {
                return this.mismatchErrors1WeekHField;
            }
            set {
                this.mismatchErrors1WeekHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mismatchErrors1WeekHSpecified {
            get {
                return this.mismatchErrors1WeekHFieldSpecified;
            }
            set {
                this.mismatchErrors1WeekHFieldSpecified = value;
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
