namespace WellaNor.UcsModel.Interface.Result {
    using System.Xml.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class computePCIeFatalStats {
        
        private uint acsViolationErrorsField;
        
        private bool acsViolationErrorsFieldSpecified;
        
        private uint acsViolationErrors15MinField;
        
        private bool acsViolationErrors15MinFieldSpecified;
        
        private uint acsViolationErrors15MinHField;
        
        private bool acsViolationErrors15MinHFieldSpecified;
        
        private uint acsViolationErrors1DayField;
        
        private bool acsViolationErrors1DayFieldSpecified;
        
        private uint acsViolationErrors1DayHField;
        
        private bool acsViolationErrors1DayHFieldSpecified;
        
        private uint acsViolationErrors1HourField;
        
        private bool acsViolationErrors1HourFieldSpecified;
        
        private uint acsViolationErrors1HourHField;
        
        private bool acsViolationErrors1HourHFieldSpecified;
        
        private uint acsViolationErrors1WeekField;
        
        private bool acsViolationErrors1WeekFieldSpecified;
        
        private uint acsViolationErrors1WeekHField;
        
        private bool acsViolationErrors1WeekHFieldSpecified;
        
        private uint malformedTLPErrorsField;
        
        private bool malformedTLPErrorsFieldSpecified;
        
        private uint malformedTLPErrors15MinField;
        
        private bool malformedTLPErrors15MinFieldSpecified;
        
        private uint malformedTLPErrors15MinHField;
        
        private bool malformedTLPErrors15MinHFieldSpecified;
        
        private uint malformedTLPErrors1DayField;
        
        private bool malformedTLPErrors1DayFieldSpecified;
        
        private uint malformedTLPErrors1DayHField;
        
        private bool malformedTLPErrors1DayHFieldSpecified;
        
        private uint malformedTLPErrors1HourField;
        
        private bool malformedTLPErrors1HourFieldSpecified;
        
        private uint malformedTLPErrors1HourHField;
        
        private bool malformedTLPErrors1HourHFieldSpecified;
        
        private uint malformedTLPErrors1WeekField;
        
        private bool malformedTLPErrors1WeekFieldSpecified;
        
        private uint malformedTLPErrors1WeekHField;
        
        private bool malformedTLPErrors1WeekHFieldSpecified;
        
        private uint poisonedTLPErrorsField;
        
        private bool poisonedTLPErrorsFieldSpecified;
        
        private uint poisonedTLPErrors15MinField;
        
        private bool poisonedTLPErrors15MinFieldSpecified;
        
        private uint poisonedTLPErrors15MinHField;
        
        private bool poisonedTLPErrors15MinHFieldSpecified;
        
        private uint poisonedTLPErrors1DayField;
        
        private bool poisonedTLPErrors1DayFieldSpecified;
        
        private uint poisonedTLPErrors1DayHField;
        
        private bool poisonedTLPErrors1DayHFieldSpecified;
        
        private uint poisonedTLPErrors1HourField;
        
        private bool poisonedTLPErrors1HourFieldSpecified;
        
        private uint poisonedTLPErrors1HourHField;
        
        private bool poisonedTLPErrors1HourHFieldSpecified;
        
        private uint poisonedTLPErrors1WeekField;
        
        private bool poisonedTLPErrors1WeekFieldSpecified;
        
        private uint poisonedTLPErrors1WeekHField;
        
        private bool poisonedTLPErrors1WeekHFieldSpecified;
        
        private uint surpriseLinkDownErrorsField;
        
        private bool surpriseLinkDownErrorsFieldSpecified;
        
        private uint surpriseLinkDownErrors15MinField;
        
        private bool surpriseLinkDownErrors15MinFieldSpecified;
        
        private uint surpriseLinkDownErrors15MinHField;
        
        private bool surpriseLinkDownErrors15MinHFieldSpecified;
        
        private uint surpriseLinkDownErrors1DayField;
        
        private bool surpriseLinkDownErrors1DayFieldSpecified;
        
        private uint surpriseLinkDownErrors1DayHField;
        
        private bool surpriseLinkDownErrors1DayHFieldSpecified;
        
        private uint surpriseLinkDownErrors1HourField;
        
        private bool surpriseLinkDownErrors1HourFieldSpecified;
        
        private uint surpriseLinkDownErrors1HourHField;
        
        private bool surpriseLinkDownErrors1HourHFieldSpecified;
        
        private uint surpriseLinkDownErrors1WeekField;
        
        private bool surpriseLinkDownErrors1WeekFieldSpecified;
        
        private uint surpriseLinkDownErrors1WeekHField;
        
        private bool surpriseLinkDownErrors1WeekHFieldSpecified;
        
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
        public uint acsViolationErrors {
            get {
                return this.acsViolationErrorsField;
            }
            set {
                this.acsViolationErrorsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool acsViolationErrorsSpecified {
            get {
                return this.acsViolationErrorsFieldSpecified;
            }
            set {
                this.acsViolationErrorsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint acsViolationErrors15Min {
            get {
                return this.acsViolationErrors15MinField;
            }
            set {
                this.acsViolationErrors15MinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool acsViolationErrors15MinSpecified {
            get {
                return this.acsViolationErrors15MinFieldSpecified;
            }
            set {
                this.acsViolationErrors15MinFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint acsViolationErrors15MinH {
            get {
                return this.acsViolationErrors15MinHField;
            }
            set {
                this.acsViolationErrors15MinHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool acsViolationErrors15MinHSpecified {
            get {
                return this.acsViolationErrors15MinHFieldSpecified;
            }
            set {
                this.acsViolationErrors15MinHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint acsViolationErrors1Day {
            get {
                return this.acsViolationErrors1DayField;
            }
            set {
                this.acsViolationErrors1DayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool acsViolationErrors1DaySpecified {
            get {
                return this.acsViolationErrors1DayFieldSpecified;
            }
            set {
                this.acsViolationErrors1DayFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint acsViolationErrors1DayH {
            get {
                return this.acsViolationErrors1DayHField;
            }
            set {
                this.acsViolationErrors1DayHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool acsViolationErrors1DayHSpecified {
            get {
                return this.acsViolationErrors1DayHFieldSpecified;
            }
            set {
                this.acsViolationErrors1DayHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint acsViolationErrors1Hour {
            get {
                return this.acsViolationErrors1HourField;
            }
            set {
                this.acsViolationErrors1HourField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool acsViolationErrors1HourSpecified {
            get {
                return this.acsViolationErrors1HourFieldSpecified;
            }
            set {
                this.acsViolationErrors1HourFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint acsViolationErrors1HourH {
            get {
                return this.acsViolationErrors1HourHField;
            }
            set {
                this.acsViolationErrors1HourHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool acsViolationErrors1HourHSpecified {
            get {
                return this.acsViolationErrors1HourHFieldSpecified;
            }
            set {
                this.acsViolationErrors1HourHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint acsViolationErrors1Week {
            get {
                return this.acsViolationErrors1WeekField;
            }
            set {
                this.acsViolationErrors1WeekField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool acsViolationErrors1WeekSpecified {
            get {
                return this.acsViolationErrors1WeekFieldSpecified;
            }
            set {
                this.acsViolationErrors1WeekFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint acsViolationErrors1WeekH {
            get {
                return this.acsViolationErrors1WeekHField;
            }
            set {
                this.acsViolationErrors1WeekHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool acsViolationErrors1WeekHSpecified {
            get {
                return this.acsViolationErrors1WeekHFieldSpecified;
            }
            set {
                this.acsViolationErrors1WeekHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint malformedTLPErrors {
            get {
                return this.malformedTLPErrorsField;
            }
            set {
                this.malformedTLPErrorsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool malformedTLPErrorsSpecified {
            get {
                return this.malformedTLPErrorsFieldSpecified;
            }
            set {
                this.malformedTLPErrorsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint malformedTLPErrors15Min {
            get {
                return this.malformedTLPErrors15MinField;
            }
            set {
                this.malformedTLPErrors15MinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool malformedTLPErrors15MinSpecified {
            get {
                return this.malformedTLPErrors15MinFieldSpecified;
            }
            set {
                this.malformedTLPErrors15MinFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint malformedTLPErrors15MinH {
            get {
                return this.malformedTLPErrors15MinHField;
            }
            set {
                this.malformedTLPErrors15MinHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool malformedTLPErrors15MinHSpecified {
            get {
                return this.malformedTLPErrors15MinHFieldSpecified;
            }
            set {
                this.malformedTLPErrors15MinHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint malformedTLPErrors1Day {
            get {
                return this.malformedTLPErrors1DayField;
            }
            set {
                this.malformedTLPErrors1DayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool malformedTLPErrors1DaySpecified {
            get {
                return this.malformedTLPErrors1DayFieldSpecified;
            }
            set {
                this.malformedTLPErrors1DayFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint malformedTLPErrors1DayH {
            get {
                return this.malformedTLPErrors1DayHField;
            }
            set {
                this.malformedTLPErrors1DayHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool malformedTLPErrors1DayHSpecified {
            get {
                return this.malformedTLPErrors1DayHFieldSpecified;
            }
            set {
                this.malformedTLPErrors1DayHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint malformedTLPErrors1Hour {
            get {
                return this.malformedTLPErrors1HourField;
            }
            set {
                this.malformedTLPErrors1HourField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool malformedTLPErrors1HourSpecified {
            get {
                return this.malformedTLPErrors1HourFieldSpecified;
            }
            set {
                this.malformedTLPErrors1HourFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint malformedTLPErrors1HourH {
            get {
                return this.malformedTLPErrors1HourHField;
            }
            set {
                this.malformedTLPErrors1HourHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool malformedTLPErrors1HourHSpecified {
            get {
                return this.malformedTLPErrors1HourHFieldSpecified;
            }
            set {
                this.malformedTLPErrors1HourHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint malformedTLPErrors1Week {
            get {
                return this.malformedTLPErrors1WeekField;
            }
            set {
                this.malformedTLPErrors1WeekField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool malformedTLPErrors1WeekSpecified {
            get {
                return this.malformedTLPErrors1WeekFieldSpecified;
            }
            set {
                this.malformedTLPErrors1WeekFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint malformedTLPErrors1WeekH {
            get {
                return this.malformedTLPErrors1WeekHField;
            }
            set {
                this.malformedTLPErrors1WeekHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool malformedTLPErrors1WeekHSpecified {
            get {
                return this.malformedTLPErrors1WeekHFieldSpecified;
            }
            set {
                this.malformedTLPErrors1WeekHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint poisonedTLPErrors {
            get {
                return this.poisonedTLPErrorsField;
            }
            set {
                this.poisonedTLPErrorsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool poisonedTLPErrorsSpecified {
            get {
                return this.poisonedTLPErrorsFieldSpecified;
            }
            set {
                this.poisonedTLPErrorsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint poisonedTLPErrors15Min {
            get {
                return this.poisonedTLPErrors15MinField;
            }
            set {
                this.poisonedTLPErrors15MinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool poisonedTLPErrors15MinSpecified {
            get {
                return this.poisonedTLPErrors15MinFieldSpecified;
            }
            set {
                this.poisonedTLPErrors15MinFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint poisonedTLPErrors15MinH {
            get {
                return this.poisonedTLPErrors15MinHField;
            }
            set {
                this.poisonedTLPErrors15MinHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool poisonedTLPErrors15MinHSpecified {
            get {
                return this.poisonedTLPErrors15MinHFieldSpecified;
            }
            set {
                this.poisonedTLPErrors15MinHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint poisonedTLPErrors1Day {
            get {
                return this.poisonedTLPErrors1DayField;
            }
            set {
                this.poisonedTLPErrors1DayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool poisonedTLPErrors1DaySpecified {
            get {
                return this.poisonedTLPErrors1DayFieldSpecified;
            }
            set {
                this.poisonedTLPErrors1DayFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint poisonedTLPErrors1DayH {
            get {
                return this.poisonedTLPErrors1DayHField;
            }
            set {
                this.poisonedTLPErrors1DayHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool poisonedTLPErrors1DayHSpecified {
            get {
                return this.poisonedTLPErrors1DayHFieldSpecified;
            }
            set {
                this.poisonedTLPErrors1DayHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint poisonedTLPErrors1Hour {
            get {
                return this.poisonedTLPErrors1HourField;
            }
            set {
                this.poisonedTLPErrors1HourField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool poisonedTLPErrors1HourSpecified {
            get {
                return this.poisonedTLPErrors1HourFieldSpecified;
            }
            set {
                this.poisonedTLPErrors1HourFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint poisonedTLPErrors1HourH {
            get {
                return this.poisonedTLPErrors1HourHField;
            }
            set {
                this.poisonedTLPErrors1HourHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool poisonedTLPErrors1HourHSpecified {
            get {
                return this.poisonedTLPErrors1HourHFieldSpecified;
            }
            set {
                this.poisonedTLPErrors1HourHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint poisonedTLPErrors1Week {
            get {
                return this.poisonedTLPErrors1WeekField;
            }
            set {
                this.poisonedTLPErrors1WeekField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool poisonedTLPErrors1WeekSpecified {
            get {
                return this.poisonedTLPErrors1WeekFieldSpecified;
            }
            set {
                this.poisonedTLPErrors1WeekFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint poisonedTLPErrors1WeekH {
            get {
                return this.poisonedTLPErrors1WeekHField;
            }
            set {
                this.poisonedTLPErrors1WeekHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool poisonedTLPErrors1WeekHSpecified {
            get {
                return this.poisonedTLPErrors1WeekHFieldSpecified;
            }
            set {
                this.poisonedTLPErrors1WeekHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint surpriseLinkDownErrors {
            get {
                return this.surpriseLinkDownErrorsField;
            }
            set {
                this.surpriseLinkDownErrorsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool surpriseLinkDownErrorsSpecified {
            get {
                return this.surpriseLinkDownErrorsFieldSpecified;
            }
            set {
                this.surpriseLinkDownErrorsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint surpriseLinkDownErrors15Min {
            get {
                return this.surpriseLinkDownErrors15MinField;
            }
            set {
                this.surpriseLinkDownErrors15MinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool surpriseLinkDownErrors15MinSpecified {
            get {
                return this.surpriseLinkDownErrors15MinFieldSpecified;
            }
            set {
                this.surpriseLinkDownErrors15MinFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint surpriseLinkDownErrors15MinH {
            get {
                return this.surpriseLinkDownErrors15MinHField;
            }
            set {
                this.surpriseLinkDownErrors15MinHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool surpriseLinkDownErrors15MinHSpecified {
            get {
                return this.surpriseLinkDownErrors15MinHFieldSpecified;
            }
            set {
                this.surpriseLinkDownErrors15MinHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint surpriseLinkDownErrors1Day {
            get {
                return this.surpriseLinkDownErrors1DayField;
            }
            set {
                this.surpriseLinkDownErrors1DayField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool surpriseLinkDownErrors1DaySpecified {
            get {
                return this.surpriseLinkDownErrors1DayFieldSpecified;
            }
            set {
                this.surpriseLinkDownErrors1DayFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint surpriseLinkDownErrors1DayH {
            get {
                return this.surpriseLinkDownErrors1DayHField;
            }
            set {
                this.surpriseLinkDownErrors1DayHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool surpriseLinkDownErrors1DayHSpecified {
            get {
                return this.surpriseLinkDownErrors1DayHFieldSpecified;
            }
            set {
                this.surpriseLinkDownErrors1DayHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint surpriseLinkDownErrors1Hour {
            get {
                return this.surpriseLinkDownErrors1HourField;
            }
            set {
                this.surpriseLinkDownErrors1HourField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool surpriseLinkDownErrors1HourSpecified {
            get {
                return this.surpriseLinkDownErrors1HourFieldSpecified;
            }
            set {
                this.surpriseLinkDownErrors1HourFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint surpriseLinkDownErrors1HourH {
            get {
                return this.surpriseLinkDownErrors1HourHField;
            }
            set {
                this.surpriseLinkDownErrors1HourHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool surpriseLinkDownErrors1HourHSpecified {
            get {
                return this.surpriseLinkDownErrors1HourHFieldSpecified;
            }
            set {
                this.surpriseLinkDownErrors1HourHFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint surpriseLinkDownErrors1Week {
            get {
                return this.surpriseLinkDownErrors1WeekField;
            }
            set {
                this.surpriseLinkDownErrors1WeekField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool surpriseLinkDownErrors1WeekSpecified {
            get {
                return this.surpriseLinkDownErrors1WeekFieldSpecified;
            }
            set {
                this.surpriseLinkDownErrors1WeekFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint surpriseLinkDownErrors1WeekH {
            get {
                return this.surpriseLinkDownErrors1WeekHField;
            }
            set {
                this.surpriseLinkDownErrors1WeekHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool surpriseLinkDownErrors1WeekHSpecified {
            get {
                return this.surpriseLinkDownErrors1WeekHFieldSpecified;
            }
            set {
                this.surpriseLinkDownErrors1WeekHFieldSpecified = value;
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
