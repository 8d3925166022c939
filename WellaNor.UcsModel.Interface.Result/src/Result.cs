#pragma warning disable 1591

namespace WellaNor.UcsModel.Interface.Result {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class adaptorFcIfFC4Stats {
        
        private adaptorFcIfFC4StatsHist[] itemsField;
        
        private string[] textField;
        
        private string controlRequestsField;
        
        private string controlRequestsDeltaField;
        
        private string controlRequestsDeltaAvgField;
        
        private string controlRequestsDeltaMaxField;
        
        private string controlRequestsDeltaMinField;
        
        private string inputMegabytesField;
        
        private string inputMegabytesDeltaField;
        
        private string inputMegabytesDeltaAvgField;
        
        private string inputMegabytesDeltaMaxField;
        
        private string inputMegabytesDeltaMinField;
        
        private string inputRequestsField;
        
        private string inputRequestsDeltaField;
        
        private string inputRequestsDeltaAvgField;
        
        private string inputRequestsDeltaMaxField;
        
        private string inputRequestsDeltaMinField;
        
        private string outputMegabytesField;
        
        private string outputMegabytesDeltaField;
        
        private string outputMegabytesDeltaAvgField;
        
        private string outputMegabytesDeltaMaxField;
        
        private string outputMegabytesDeltaMinField;
        
        private string outputRequestsField;
        
        private string outputRequestsDeltaField;
        
        private string outputRequestsDeltaAvgField;
        
        private string outputRequestsDeltaMaxField;
        
        private string outputRequestsDeltaMinField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("adaptorFcIfFC4StatsHist")]
        public adaptorFcIfFC4StatsHist[] Items {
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
        public string controlRequests {
            get {
                return this.controlRequestsField;
            }
            set {
                this.controlRequestsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string controlRequestsDelta {
            get {
                return this.controlRequestsDeltaField;
            }
            set {
                this.controlRequestsDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string controlRequestsDeltaAvg {
            get {
                return this.controlRequestsDeltaAvgField;
            }
            set {
                this.controlRequestsDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string controlRequestsDeltaMax {
            get {
                return this.controlRequestsDeltaMaxField;
            }
            set {
                this.controlRequestsDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string controlRequestsDeltaMin {
            get {
                return this.controlRequestsDeltaMinField;
            }
            set {
                this.controlRequestsDeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string inputMegabytes {
            get {
                return this.inputMegabytesField;
            }
            set {
                this.inputMegabytesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string inputMegabytesDelta {
            get {
                return this.inputMegabytesDeltaField;
            }
            set {
                this.inputMegabytesDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string inputMegabytesDeltaAvg {
            get {
                return this.inputMegabytesDeltaAvgField;
            }
            set {
                this.inputMegabytesDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string inputMegabytesDeltaMax {
            get {
                return this.inputMegabytesDeltaMaxField;
            }
            set {
                this.inputMegabytesDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string inputMegabytesDeltaMin {
            get {
                return this.inputMegabytesDeltaMinField;
            }
            set {
                this.inputMegabytesDeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string inputRequests {
            get {
                return this.inputRequestsField;
            }
            set {
                this.inputRequestsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string inputRequestsDelta {
            get {
                return this.inputRequestsDeltaField;
            }
            set {
                this.inputRequestsDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string inputRequestsDeltaAvg {
            get {
                return this.inputRequestsDeltaAvgField;
            }
            set {
                this.inputRequestsDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string inputRequestsDeltaMax {
            get {
                return this.inputRequestsDeltaMaxField;
            }
            set {
                this.inputRequestsDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string inputRequestsDeltaMin {
            get {
                return this.inputRequestsDeltaMinField;
            }
            set {
                this.inputRequestsDeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string outputMegabytes {
            get {
                return this.outputMegabytesField;
            }
            set {
                this.outputMegabytesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string outputMegabytesDelta {
            get {
                return this.outputMegabytesDeltaField;
            }
            set {
                this.outputMegabytesDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string outputMegabytesDeltaAvg {
            get {
                return this.outputMegabytesDeltaAvgField;
            }
            set {
                this.outputMegabytesDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string outputMegabytesDeltaMax {
            get {
                return this.outputMegabytesDeltaMaxField;
            }
            set {
                this.outputMegabytesDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string outputMegabytesDeltaMin {
            get {
                return this.outputMegabytesDeltaMinField;
            }
            set {
                this.outputMegabytesDeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string outputRequests {
            get {
                return this.outputRequestsField;
            }
            set {
                this.outputRequestsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string outputRequestsDelta {
            get {
                return this.outputRequestsDeltaField;
            }
            set {
                this.outputRequestsDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string outputRequestsDeltaAvg {
            get {
                return this.outputRequestsDeltaAvgField;
            }
            set {
                this.outputRequestsDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string outputRequestsDeltaMax {
            get {
                return this.outputRequestsDeltaMaxField;
            }
            set {
                this.outputRequestsDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string outputRequestsDeltaMin {
            get {
                return this.outputRequestsDeltaMinField;
            }
            set {
                this.outputRequestsDeltaMinField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class adaptorFcIfFC4StatsHist {
        
        private string controlRequestsField;
        
        private string controlRequestsDeltaField;
        
        private string controlRequestsDeltaAvgField;
        
        private string controlRequestsDeltaMaxField;
        
        private string controlRequestsDeltaMinField;
        
        private ulong idField;
        
        private bool idFieldSpecified;
        
        private string inputMegabytesField;
        
        private string inputMegabytesDeltaField;
        
        private string inputMegabytesDeltaAvgField;
        
        private string inputMegabytesDeltaMaxField;
        
        private string inputMegabytesDeltaMinField;
        
        private string inputRequestsField;
        
        private string inputRequestsDeltaField;
        
        private string inputRequestsDeltaAvgField;
        
        private string inputRequestsDeltaMaxField;
        
        private string inputRequestsDeltaMinField;
        
        private string outputMegabytesField;
        
        private string outputMegabytesDeltaField;
        
        private string outputMegabytesDeltaAvgField;
        
        private string outputMegabytesDeltaMaxField;
        
        private string outputMegabytesDeltaMinField;
        
        private string outputRequestsField;
        
        private string outputRequestsDeltaField;
        
        private string outputRequestsDeltaAvgField;
        
        private string outputRequestsDeltaMaxField;
        
        private string outputRequestsDeltaMinField;
        
        private string thresholdedField;
        
        private string mostRecentField;
        
        private string suspectField;
        
        private string timeCollectedField;
        
        private string childActionField;
        
        private string dnField;
        
        private string rnField;
        
        private string statusField;
        
        private string[] textField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string controlRequests {
            get {
                return this.controlRequestsField;
            }
            set {
                this.controlRequestsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string controlRequestsDelta {
            get {
                return this.controlRequestsDeltaField;
            }
            set {
                this.controlRequestsDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string controlRequestsDeltaAvg {
            get {
                return this.controlRequestsDeltaAvgField;
            }
            set {
                this.controlRequestsDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string controlRequestsDeltaMax {
            get {
                return this.controlRequestsDeltaMaxField;
            }
            set {
                this.controlRequestsDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string controlRequestsDeltaMin {
            get {
                return this.controlRequestsDeltaMinField;
            }
            set {
                this.controlRequestsDeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string inputMegabytes {
            get {
                return this.inputMegabytesField;
            }
            set {
                this.inputMegabytesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string inputMegabytesDelta {
            get {
                return this.inputMegabytesDeltaField;
            }
            set {
                this.inputMegabytesDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string inputMegabytesDeltaAvg {
            get {
                return this.inputMegabytesDeltaAvgField;
            }
            set {
                this.inputMegabytesDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string inputMegabytesDeltaMax {
            get {
                return this.inputMegabytesDeltaMaxField;
            }
            set {
                this.inputMegabytesDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string inputMegabytesDeltaMin {
            get {
                return this.inputMegabytesDeltaMinField;
            }
            set {
                this.inputMegabytesDeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string inputRequests {
            get {
                return this.inputRequestsField;
            }
            set {
                this.inputRequestsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string inputRequestsDelta {
            get {
                return this.inputRequestsDeltaField;
            }
            set {
                this.inputRequestsDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string inputRequestsDeltaAvg {
            get {
                return this.inputRequestsDeltaAvgField;
            }
            set {
                this.inputRequestsDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string inputRequestsDeltaMax {
            get {
                return this.inputRequestsDeltaMaxField;
            }
            set {
                this.inputRequestsDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string inputRequestsDeltaMin {
            get {
                return this.inputRequestsDeltaMinField;
            }
            set {
                this.inputRequestsDeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string outputMegabytes {
            get {
                return this.outputMegabytesField;
            }
            set {
                this.outputMegabytesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string outputMegabytesDelta {
            get {
                return this.outputMegabytesDeltaField;
            }
            set {
                this.outputMegabytesDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string outputMegabytesDeltaAvg {
            get {
                return this.outputMegabytesDeltaAvgField;
            }
            set {
                this.outputMegabytesDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string outputMegabytesDeltaMax {
            get {
                return this.outputMegabytesDeltaMaxField;
            }
            set {
                this.outputMegabytesDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string outputMegabytesDeltaMin {
            get {
                return this.outputMegabytesDeltaMinField;
            }
            set {
                this.outputMegabytesDeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string outputRequests {
            get {
                return this.outputRequestsField;
            }
            set {
                this.outputRequestsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string outputRequestsDelta {
            get {
                return this.outputRequestsDeltaField;
            }
            set {
                this.outputRequestsDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string outputRequestsDeltaAvg {
            get {
                return this.outputRequestsDeltaAvgField;
            }
            set {
                this.outputRequestsDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string outputRequestsDeltaMax {
            get {
                return this.outputRequestsDeltaMaxField;
            }
            set {
                this.outputRequestsDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string outputRequestsDeltaMin {
            get {
                return this.outputRequestsDeltaMinField;
            }
            set {
                this.outputRequestsDeltaMinField = value;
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
        public string mostRecent {
            get {
                return this.mostRecentField;
            }
            set {
                this.mostRecentField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class adaptorFcIfFrameStats {
        
        private adaptorFcIfFrameStatsHist[] itemsField;
        
        private string[] textField;
        
        private string dumpedFramesField;
        
        private string dumpedFramesDeltaField;
        
        private string dumpedFramesDeltaAvgField;
        
        private string dumpedFramesDeltaMaxField;
        
        private string dumpedFramesDeltaMinField;
        
        private string errorFramesField;
        
        private string errorFramesDeltaField;
        
        private string errorFramesDeltaAvgField;
        
        private string errorFramesDeltaMaxField;
        
        private string errorFramesDeltaMinField;
        
        private string rxFramesField;
        
        private string rxFramesDeltaField;
        
        private string rxFramesDeltaAvgField;
        
        private string rxFramesDeltaMaxField;
        
        private string rxFramesDeltaMinField;
        
        private string thresholdedField;
        
        private string txFramesField;
        
        private string txFramesDeltaField;
        
        private string txFramesDeltaAvgField;
        
        private string txFramesDeltaMaxField;
        
        private string txFramesDeltaMinField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("adaptorFcIfFrameStatsHist")]
        public adaptorFcIfFrameStatsHist[] Items {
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
        public string dumpedFrames {
            get {
                return this.dumpedFramesField;
            }
            set {
                this.dumpedFramesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dumpedFramesDelta {
            get {
                return this.dumpedFramesDeltaField;
            }
            set {
                this.dumpedFramesDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dumpedFramesDeltaAvg {
            get {
                return this.dumpedFramesDeltaAvgField;
            }
            set {
                this.dumpedFramesDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dumpedFramesDeltaMax {
            get {
                return this.dumpedFramesDeltaMaxField;
            }
            set {
                this.dumpedFramesDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dumpedFramesDeltaMin {
            get {
                return this.dumpedFramesDeltaMinField;
            }
            set {
                this.dumpedFramesDeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string errorFrames {
            get {
                return this.errorFramesField;
            }
            set {
                this.errorFramesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string errorFramesDelta {
            get {
                return this.errorFramesDeltaField;
            }
            set {
                this.errorFramesDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string errorFramesDeltaAvg {
            get {
                return this.errorFramesDeltaAvgField;
            }
            set {
                this.errorFramesDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string errorFramesDeltaMax {
            get {
                return this.errorFramesDeltaMaxField;
            }
            set {
                this.errorFramesDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string errorFramesDeltaMin {
            get {
                return this.errorFramesDeltaMinField;
            }
            set {
                this.errorFramesDeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rxFrames {
            get {
                return this.rxFramesField;
            }
            set {
                this.rxFramesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rxFramesDelta {
            get {
                return this.rxFramesDeltaField;
            }
            set {
                this.rxFramesDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rxFramesDeltaAvg {
            get {
                return this.rxFramesDeltaAvgField;
            }
            set {
                this.rxFramesDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rxFramesDeltaMax {
            get {
                return this.rxFramesDeltaMaxField;
            }
            set {
                this.rxFramesDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rxFramesDeltaMin {
            get {
                return this.rxFramesDeltaMinField;
            }
            set {
                this.rxFramesDeltaMinField = value;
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
        public string txFrames {
            get {
                return this.txFramesField;
            }
            set {
                this.txFramesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string txFramesDelta {
            get {
                return this.txFramesDeltaField;
            }
            set {
                this.txFramesDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string txFramesDeltaAvg {
            get {
                return this.txFramesDeltaAvgField;
            }
            set {
                this.txFramesDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string txFramesDeltaMax {
            get {
                return this.txFramesDeltaMaxField;
            }
            set {
                this.txFramesDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string txFramesDeltaMin {
            get {
                return this.txFramesDeltaMinField;
            }
            set {
                this.txFramesDeltaMinField = value;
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

#pragma warning restore 1591
