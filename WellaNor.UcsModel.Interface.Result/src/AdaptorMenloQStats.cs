namespace WellaNor.UcsModel.Interface.Result {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlRoot(Namespace = "", IsNullable = false)]
    public class adaptorMenloQStats {
        
        private adaptorMenloQStatsHist[] itemsField;
        
        private string[] textField;
        
        private ulong dropOverrunN0Field;
        
        private bool dropOverrunN0FieldSpecified;
        
        private ulong dropOverrunN0DeltaField;
        
        private bool dropOverrunN0DeltaFieldSpecified;
        
        private ulong dropOverrunN0DeltaAvgField;
        
        private bool dropOverrunN0DeltaAvgFieldSpecified;
        
        private ulong dropOverrunN0DeltaMaxField;
        
        private bool dropOverrunN0DeltaMaxFieldSpecified;
        
        private ulong dropOverrunN0DeltaMinField;
        
        private bool dropOverrunN0DeltaMinFieldSpecified;
        
        private ulong dropOverrunN1Field;
        
        private bool dropOverrunN1FieldSpecified;
        
        private ulong dropOverrunN1DeltaField;
        
        private bool dropOverrunN1DeltaFieldSpecified;
        
        private ulong dropOverrunN1DeltaAvgField;
        
        private bool dropOverrunN1DeltaAvgFieldSpecified;
        
        private ulong dropOverrunN1DeltaMaxField;
        
        private bool dropOverrunN1DeltaMaxFieldSpecified;
        
        private ulong dropOverrunN1DeltaMinField;
        
        private bool dropOverrunN1DeltaMinFieldSpecified;
        
        private adaptorMenloQStatsMenloQueueComponent menloQueueComponentField;
        
        private bool menloQueueComponentFieldSpecified;
        
        private adaptorMenloQStatsMenloQueueIndex menloQueueIndexField;
        
        private bool menloQueueIndexFieldSpecified;
        
        private string thresholdedField;
        
        private ulong truncateOverrunN0Field;
        
        private bool truncateOverrunN0FieldSpecified;
        
        private ulong truncateOverrunN0DeltaField;
        
        private bool truncateOverrunN0DeltaFieldSpecified;
        
        private ulong truncateOverrunN0DeltaAvgField;
        
        private bool truncateOverrunN0DeltaAvgFieldSpecified;
        
        private ulong truncateOverrunN0DeltaMaxField;
        
        private bool truncateOverrunN0DeltaMaxFieldSpecified;
        
        private ulong truncateOverrunN0DeltaMinField;
        
        private bool truncateOverrunN0DeltaMinFieldSpecified;
        
        private ulong truncateOverrunN1Field;
        
        private bool truncateOverrunN1FieldSpecified;
        
        private ulong truncateOverrunN1DeltaField;
        
        private bool truncateOverrunN1DeltaFieldSpecified;
        
        private ulong truncateOverrunN1DeltaAvgField;
        
        private bool truncateOverrunN1DeltaAvgFieldSpecified;
        
        private ulong truncateOverrunN1DeltaMaxField;
        
        private bool truncateOverrunN1DeltaMaxFieldSpecified;
        
        private ulong truncateOverrunN1DeltaMinField;
        
        private bool truncateOverrunN1DeltaMinFieldSpecified;
        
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
        
        [System.Xml.Serialization.XmlElement("adaptorMenloQStatsHist")]
        public adaptorMenloQStatsHist[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlText()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public ulong dropOverrunN0 {
            get {
                return this.dropOverrunN0Field;
            }
            set {
                this.dropOverrunN0Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool dropOverrunN0Specified {
            get {
                return this.dropOverrunN0FieldSpecified;
            }
            set {
                this.dropOverrunN0FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public ulong dropOverrunN0Delta {
            get {
                return this.dropOverrunN0DeltaField;
            }
            set {
                this.dropOverrunN0DeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool dropOverrunN0DeltaSpecified {
            get {
                return this.dropOverrunN0DeltaFieldSpecified;
            }
            set {
                this.dropOverrunN0DeltaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public ulong dropOverrunN0DeltaAvg {
            get {
                return this.dropOverrunN0DeltaAvgField;
            }
            set {
                this.dropOverrunN0DeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool dropOverrunN0DeltaAvgSpecified {
            get {
                return this.dropOverrunN0DeltaAvgFieldSpecified;
            }
            set {
                this.dropOverrunN0DeltaAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public ulong dropOverrunN0DeltaMax {
            get {
                return this.dropOverrunN0DeltaMaxField;
            }
            set {
                this.dropOverrunN0DeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool dropOverrunN0DeltaMaxSpecified {
            get {
                return this.dropOverrunN0DeltaMaxFieldSpecified;
            }
            set {
                this.dropOverrunN0DeltaMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public ulong dropOverrunN0DeltaMin {
            get {
                return this.dropOverrunN0DeltaMinField;
            }
            set {
                this.dropOverrunN0DeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool dropOverrunN0DeltaMinSpecified {
            get {
                return this.dropOverrunN0DeltaMinFieldSpecified;
            }
            set {
                this.dropOverrunN0DeltaMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public ulong dropOverrunN1 {
            get {
                return this.dropOverrunN1Field;
            }
            set {
                this.dropOverrunN1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool dropOverrunN1Specified {
            get {
                return this.dropOverrunN1FieldSpecified;
            }
            set {
                this.dropOverrunN1FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public ulong dropOverrunN1Delta {
            get {
                return this.dropOverrunN1DeltaField;
            }
            set {
                this.dropOverrunN1DeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool dropOverrunN1DeltaSpecified {
            get {
                return this.dropOverrunN1DeltaFieldSpecified;
            }
            set {
                this.dropOverrunN1DeltaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public ulong dropOverrunN1DeltaAvg {
            get {
                return this.dropOverrunN1DeltaAvgField;
            }
            set {
                this.dropOverrunN1DeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool dropOverrunN1DeltaAvgSpecified {
            get {
                return this.dropOverrunN1DeltaAvgFieldSpecified;
            }
            set {
                this.dropOverrunN1DeltaAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public ulong dropOverrunN1DeltaMax {
            get {
                return this.dropOverrunN1DeltaMaxField;
            }
            set {
                this.dropOverrunN1DeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool dropOverrunN1DeltaMaxSpecified {
            get {
                return this.dropOverrunN1DeltaMaxFieldSpecified;
            }
            set {
                this.dropOverrunN1DeltaMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public ulong dropOverrunN1DeltaMin {
            get {
                return this.dropOverrunN1DeltaMinField;
            }
            set {
                this.dropOverrunN1DeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool dropOverrunN1DeltaMinSpecified {
            get {
                return this.dropOverrunN1DeltaMinFieldSpecified;
            }
            set {
                this.dropOverrunN1DeltaMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public adaptorMenloQStatsMenloQueueComponent menloQueueComponent {
            get {
                return this.menloQueueComponentField;
            }
            set {
                this.menloQueueComponentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool menloQueueComponentSpecified {
            get {
                return this.menloQueueComponentFieldSpecified;
            }
            set {
                this.menloQueueComponentFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public adaptorMenloQStatsMenloQueueIndex menloQueueIndex {
            get {
                return this.menloQueueIndexField;
            }
            set {
                this.menloQueueIndexField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool menloQueueIndexSpecified {
            get {
                return this.menloQueueIndexFieldSpecified;
            }
            set {
                this.menloQueueIndexFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public string thresholded {
            get {
                return this.thresholdedField;
            }
            set {
                this.thresholdedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public ulong truncateOverrunN0 {
            get {
                return this.truncateOverrunN0Field;
            }
            set {
                this.truncateOverrunN0Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool truncateOverrunN0Specified {
            get {
                return this.truncateOverrunN0FieldSpecified;
            }
            set {
                this.truncateOverrunN0FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public ulong truncateOverrunN0Delta {
            get {
                return this.truncateOverrunN0DeltaField;
            }
            set {
                this.truncateOverrunN0DeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool truncateOverrunN0DeltaSpecified {
            get {
                return this.truncateOverrunN0DeltaFieldSpecified;
            }
            set {
                this.truncateOverrunN0DeltaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public ulong truncateOverrunN0DeltaAvg {
            get {
                return this.truncateOverrunN0DeltaAvgField;
            }
            set {
                this.truncateOverrunN0DeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool truncateOverrunN0DeltaAvgSpecified {
            get {
                return this.truncateOverrunN0DeltaAvgFieldSpecified;
            }
            set {
                this.truncateOverrunN0DeltaAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public ulong truncateOverrunN0DeltaMax {
            get {
                return this.truncateOverrunN0DeltaMaxField;
            }
            set {
                this.truncateOverrunN0DeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool truncateOverrunN0DeltaMaxSpecified {
            get {
                return this.truncateOverrunN0DeltaMaxFieldSpecified;
            }
            set {
                this.truncateOverrunN0DeltaMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public ulong truncateOverrunN0DeltaMin {
            get {
                return this.truncateOverrunN0DeltaMinField;
            }
            set {
                this.truncateOverrunN0DeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool truncateOverrunN0DeltaMinSpecified {
            get {
                return this.truncateOverrunN0DeltaMinFieldSpecified;
            }
            set {
                this.truncateOverrunN0DeltaMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public ulong truncateOverrunN1 {
            get {
                return this.truncateOverrunN1Field;
            }
            set {
                this.truncateOverrunN1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool truncateOverrunN1Specified {
            get {
                return this.truncateOverrunN1FieldSpecified;
            }
            set {
                this.truncateOverrunN1FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public ulong truncateOverrunN1Delta {
            get {
                return this.truncateOverrunN1DeltaField;
            }
            set {
                this.truncateOverrunN1DeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool truncateOverrunN1DeltaSpecified {
            get {
                return this.truncateOverrunN1DeltaFieldSpecified;
            }
            set {
                this.truncateOverrunN1DeltaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public ulong truncateOverrunN1DeltaAvg {
            get {
                return this.truncateOverrunN1DeltaAvgField;
            }
            set {
                this.truncateOverrunN1DeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool truncateOverrunN1DeltaAvgSpecified {
            get {
                return this.truncateOverrunN1DeltaAvgFieldSpecified;
            }
            set {
                this.truncateOverrunN1DeltaAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public ulong truncateOverrunN1DeltaMax {
            get {
                return this.truncateOverrunN1DeltaMaxField;
            }
            set {
                this.truncateOverrunN1DeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool truncateOverrunN1DeltaMaxSpecified {
            get {
                return this.truncateOverrunN1DeltaMaxFieldSpecified;
            }
            set {
                this.truncateOverrunN1DeltaMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public ulong truncateOverrunN1DeltaMin {
            get {
                return this.truncateOverrunN1DeltaMinField;
            }
            set {
                this.truncateOverrunN1DeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool truncateOverrunN1DeltaMinSpecified {
            get {
                return this.truncateOverrunN1DeltaMinFieldSpecified;
            }
            set {
                this.truncateOverrunN1DeltaMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public uint intervals {
            get {
                return this.intervalsField;
            }
            set {
                this.intervalsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool intervalsSpecified {
            get {
                return this.intervalsFieldSpecified;
            }
            set {
                this.intervalsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public uint update {
            get {
                return this.updateField;
            }
            set {
                this.updateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool updateSpecified {
            get {
                return this.updateFieldSpecified;
            }
            set {
                this.updateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public string suspect {
            get {
                return this.suspectField;
            }
            set {
                this.suspectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public string timeCollected {
            get {
                return this.timeCollectedField;
            }
            set {
                this.timeCollectedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public string childAction {
            get {
                return this.childActionField;
            }
            set {
                this.childActionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public string dn {
            get {
                return this.dnField;
            }
            set {
                this.dnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public string rn {
            get {
                return this.rnField;
            }
            set {
                this.rnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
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
