namespace WellaNor.UcsModel.Interface.Result {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class swEnvStats {
        
        private swEnvStatsHist[] itemsField;
        
        private string[] textField;
        
        private string fanCtrlrInlet1Field;
        
        private string fanCtrlrInlet1AvgField;
        
        private string fanCtrlrInlet1MaxField;
        
        private string fanCtrlrInlet1MinField;
        
        private string fanCtrlrInlet2Field;
        
        private string fanCtrlrInlet2AvgField;
        
        private string fanCtrlrInlet2MaxField;
        
        private string fanCtrlrInlet2MinField;
        
        private string fanCtrlrInlet3Field;
        
        private string fanCtrlrInlet3AvgField;
        
        private string fanCtrlrInlet3MaxField;
        
        private string fanCtrlrInlet3MinField;
        
        private string fanCtrlrInlet4Field;
        
        private string fanCtrlrInlet4AvgField;
        
        private string fanCtrlrInlet4MaxField;
        
        private string fanCtrlrInlet4MinField;
        
        private string mainBoardOutlet1Field;
        
        private string mainBoardOutlet1AvgField;
        
        private string mainBoardOutlet1MaxField;
        
        private string mainBoardOutlet1MinField;
        
        private string mainBoardOutlet2Field;
        
        private string mainBoardOutlet2AvgField;
        
        private string mainBoardOutlet2MaxField;
        
        private string mainBoardOutlet2MinField;
        
        private string psuCtrlrInlet1Field;
        
        private string psuCtrlrInlet1AvgField;
        
        private string psuCtrlrInlet1MaxField;
        
        private string psuCtrlrInlet1MinField;
        
        private string psuCtrlrInlet2Field;
        
        private string psuCtrlrInlet2AvgField;
        
        private string psuCtrlrInlet2MaxField;
        
        private string psuCtrlrInlet2MinField;
        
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

        [System.Xml.Serialization.XmlElementAttribute("swEnvStatsHist")]
        public swEnvStatsHist[] Items {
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
        public string fanCtrlrInlet1 {
            get {
                return this.fanCtrlrInlet1Field;
            }
            set {
                this.fanCtrlrInlet1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fanCtrlrInlet1Avg {
            get {
                return this.fanCtrlrInlet1AvgField;
            }
            set {
                this.fanCtrlrInlet1AvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fanCtrlrInlet1Max {
            get {
                return this.fanCtrlrInlet1MaxField;
            }
            set {
                this.fanCtrlrInlet1MaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fanCtrlrInlet1Min {
            get {
                return this.fanCtrlrInlet1MinField;
            }
            set {
                this.fanCtrlrInlet1MinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fanCtrlrInlet2 {
            get {
                return this.fanCtrlrInlet2Field;
            }
            set {
                this.fanCtrlrInlet2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fanCtrlrInlet2Avg {
            get {
                return this.fanCtrlrInlet2AvgField;
            }
            set {
                this.fanCtrlrInlet2AvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fanCtrlrInlet2Max {
            get {
                return this.fanCtrlrInlet2MaxField;
            }
            set {
                this.fanCtrlrInlet2MaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fanCtrlrInlet2Min {
            get {
                return this.fanCtrlrInlet2MinField;
            }
            set {
                this.fanCtrlrInlet2MinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fanCtrlrInlet3 {
            get {
                return this.fanCtrlrInlet3Field;
            }
            set {
                this.fanCtrlrInlet3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fanCtrlrInlet3Avg {
            get {
                return this.fanCtrlrInlet3AvgField;
            }
            set {
                this.fanCtrlrInlet3AvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fanCtrlrInlet3Max {
            get {
                return this.fanCtrlrInlet3MaxField;
            }
            set {
                this.fanCtrlrInlet3MaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fanCtrlrInlet3Min {
            get {
                return this.fanCtrlrInlet3MinField;
            }
            set {
                this.fanCtrlrInlet3MinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fanCtrlrInlet4 {
            get {
                return this.fanCtrlrInlet4Field;
            }
            set {
                this.fanCtrlrInlet4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fanCtrlrInlet4Avg {
            get {
                return this.fanCtrlrInlet4AvgField;
            }
            set {
                this.fanCtrlrInlet4AvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fanCtrlrInlet4Max {
            get {
                return this.fanCtrlrInlet4MaxField;
            }
            set {
                this.fanCtrlrInlet4MaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fanCtrlrInlet4Min {
            get {
                return this.fanCtrlrInlet4MinField;
            }
            set {
                this.fanCtrlrInlet4MinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string mainBoardOutlet1 {
            get {
                return this.mainBoardOutlet1Field;
            }
            set {
                this.mainBoardOutlet1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string mainBoardOutlet1Avg {
            get {
                return this.mainBoardOutlet1AvgField;
            }
            set {
                this.mainBoardOutlet1AvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string mainBoardOutlet1Max {
            get {
                return this.mainBoardOutlet1MaxField;
            }
            set {
                this.mainBoardOutlet1MaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string mainBoardOutlet1Min {
            get {
                return this.mainBoardOutlet1MinField;
            }
            set {
                this.mainBoardOutlet1MinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string mainBoardOutlet2 {
            get {
                return this.mainBoardOutlet2Field;
            }
            set {
                this.mainBoardOutlet2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string mainBoardOutlet2Avg {
            get {
                return this.mainBoardOutlet2AvgField;
            }
            set {
                this.mainBoardOutlet2AvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string mainBoardOutlet2Max {
            get {
                return this.mainBoardOutlet2MaxField;
            }
            set {
                this.mainBoardOutlet2MaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string mainBoardOutlet2Min {
            get {
                return this.mainBoardOutlet2MinField;
            }
            set {
                this.mainBoardOutlet2MinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string psuCtrlrInlet1 {
            get {
                return this.psuCtrlrInlet1Field;
            }
            set {
                this.psuCtrlrInlet1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string psuCtrlrInlet1Avg {
            get {
                return this.psuCtrlrInlet1AvgField;
            }
            set {
                this.psuCtrlrInlet1AvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string psuCtrlrInlet1Max {
            get {
                return this.psuCtrlrInlet1MaxField;
            }
            set {
                this.psuCtrlrInlet1MaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string psuCtrlrInlet1Min {
            get {
                return this.psuCtrlrInlet1MinField;
            }
            set {
                this.psuCtrlrInlet1MinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string psuCtrlrInlet2 {
            get {
                return this.psuCtrlrInlet2Field;
            }
            set {
                this.psuCtrlrInlet2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string psuCtrlrInlet2Avg {
            get {
                return this.psuCtrlrInlet2AvgField;
            }
            set {
                this.psuCtrlrInlet2AvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string psuCtrlrInlet2Max {
            get {
                return this.psuCtrlrInlet2MaxField;
            }
            set {
                this.psuCtrlrInlet2MaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string psuCtrlrInlet2Min {
            get {
                return this.psuCtrlrInlet2MinField;
            }
            set {
                this.psuCtrlrInlet2MinField = value;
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
    public class swEnvStatsHist {
        
        private string fanCtrlrInlet1Field;
        
        private string fanCtrlrInlet1AvgField;
        
        private string fanCtrlrInlet1MaxField;
        
        private string fanCtrlrInlet1MinField;
        
        private string fanCtrlrInlet2Field;
        
        private string fanCtrlrInlet2AvgField;
        
        private string fanCtrlrInlet2MaxField;
        
        private string fanCtrlrInlet2MinField;
        
        private string fanCtrlrInlet3Field;
        
        private string fanCtrlrInlet3AvgField;
        
        private string fanCtrlrInlet3MaxField;
        
        private string fanCtrlrInlet3MinField;
        
        private string fanCtrlrInlet4Field;
        
        private string fanCtrlrInlet4AvgField;
        
        private string fanCtrlrInlet4MaxField;
        
        private string fanCtrlrInlet4MinField;
        
        private ulong idField;
        
        private bool idFieldSpecified;
        
        private string mainBoardOutlet1Field;
        
        private string mainBoardOutlet1AvgField;
        
        private string mainBoardOutlet1MaxField;
        
        private string mainBoardOutlet1MinField;
        
        private string mainBoardOutlet2Field;
        
        private string mainBoardOutlet2AvgField;
        
        private string mainBoardOutlet2MaxField;
        
        private string mainBoardOutlet2MinField;
        
        private string psuCtrlrInlet1Field;
        
        private string psuCtrlrInlet1AvgField;
        
        private string psuCtrlrInlet1MaxField;
        
        private string psuCtrlrInlet1MinField;
        
        private string psuCtrlrInlet2Field;
        
        private string psuCtrlrInlet2AvgField;
        
        private string psuCtrlrInlet2MaxField;
        
        private string psuCtrlrInlet2MinField;
        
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
        public string fanCtrlrInlet1 {
            get {
                return this.fanCtrlrInlet1Field;
            }
            set {
                this.fanCtrlrInlet1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fanCtrlrInlet1Avg {
            get {
                return this.fanCtrlrInlet1AvgField;
            }
            set {
                this.fanCtrlrInlet1AvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fanCtrlrInlet1Max {
            get {
                return this.fanCtrlrInlet1MaxField;
            }
            set {
                this.fanCtrlrInlet1MaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fanCtrlrInlet1Min {
            get {
                return this.fanCtrlrInlet1MinField;
            }
            set {
                this.fanCtrlrInlet1MinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fanCtrlrInlet2 {
            get {
                return this.fanCtrlrInlet2Field;
            }
            set {
                this.fanCtrlrInlet2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fanCtrlrInlet2Avg {
            get {
                return this.fanCtrlrInlet2AvgField;
            }
            set {
                this.fanCtrlrInlet2AvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fanCtrlrInlet2Max {
            get {
                return this.fanCtrlrInlet2MaxField;
            }
            set {
                this.fanCtrlrInlet2MaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fanCtrlrInlet2Min {
            get {
                return this.fanCtrlrInlet2MinField;
            }
            set {
                this.fanCtrlrInlet2MinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fanCtrlrInlet3 {
            get {
                return this.fanCtrlrInlet3Field;
            }
            set {
                this.fanCtrlrInlet3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fanCtrlrInlet3Avg {
            get {
                return this.fanCtrlrInlet3AvgField;
            }
            set {
                this.fanCtrlrInlet3AvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fanCtrlrInlet3Max {
            get {
                return this.fanCtrlrInlet3MaxField;
            }
            set {
                this.fanCtrlrInlet3MaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fanCtrlrInlet3Min {
            get {
                return this.fanCtrlrInlet3MinField;
            }
            set {
                this.fanCtrlrInlet3MinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fanCtrlrInlet4 {
            get {
                return this.fanCtrlrInlet4Field;
            }
            set {
                this.fanCtrlrInlet4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fanCtrlrInlet4Avg {
            get {
                return this.fanCtrlrInlet4AvgField;
            }
            set {
                this.fanCtrlrInlet4AvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fanCtrlrInlet4Max {
            get {
                return this.fanCtrlrInlet4MaxField;
            }
            set {
                this.fanCtrlrInlet4MaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fanCtrlrInlet4Min {
            get {
                return this.fanCtrlrInlet4MinField;
            }
            set {
                this.fanCtrlrInlet4MinField = value;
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
        public string mainBoardOutlet1 {
            get {
                return this.mainBoardOutlet1Field;
            }
            set {
                this.mainBoardOutlet1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string mainBoardOutlet1Avg {
            get {
                return this.mainBoardOutlet1AvgField;
            }
            set {
                this.mainBoardOutlet1AvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string mainBoardOutlet1Max {
            get {
                return this.mainBoardOutlet1MaxField;
            }
            set {
                this.mainBoardOutlet1MaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string mainBoardOutlet1Min {
            get {
                return this.mainBoardOutlet1MinField;
            }
            set {
                this.mainBoardOutlet1MinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string mainBoardOutlet2 {
            get {
                return this.mainBoardOutlet2Field;
            }
            set {
                this.mainBoardOutlet2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string mainBoardOutlet2Avg {
            get {
                return this.mainBoardOutlet2AvgField;
            }
            set {
                this.mainBoardOutlet2AvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string mainBoardOutlet2Max {
            get {
                return this.mainBoardOutlet2MaxField;
            }
            set {
                this.mainBoardOutlet2MaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string mainBoardOutlet2Min {
            get {
                return this.mainBoardOutlet2MinField;
            }
            set {
                this.mainBoardOutlet2MinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string psuCtrlrInlet1 {
            get {
                return this.psuCtrlrInlet1Field;
            }
            set {
                this.psuCtrlrInlet1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string psuCtrlrInlet1Avg {
            get {
                return this.psuCtrlrInlet1AvgField;
            }
            set {
                this.psuCtrlrInlet1AvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string psuCtrlrInlet1Max {
            get {
                return this.psuCtrlrInlet1MaxField;
            }
            set {
                this.psuCtrlrInlet1MaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string psuCtrlrInlet1Min {
            get {
                return this.psuCtrlrInlet1MinField;
            }
            set {
                this.psuCtrlrInlet1MinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string psuCtrlrInlet2 {
            get {
                return this.psuCtrlrInlet2Field;
            }
            set {
                this.psuCtrlrInlet2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string psuCtrlrInlet2Avg {
            get {
                return this.psuCtrlrInlet2AvgField;
            }
            set {
                this.psuCtrlrInlet2AvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string psuCtrlrInlet2Max {
            get {
                return this.psuCtrlrInlet2MaxField;
            }
            set {
                this.psuCtrlrInlet2MaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string psuCtrlrInlet2Min {
            get {
                return this.psuCtrlrInlet2MinField;
            }
            set {
                this.psuCtrlrInlet2MinField = value;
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
    public class swEthLanBorder {
        
        private object[] itemsField;
        
        private string[] textField;
        
        private string deployFlagField;
        
        private string fsmDescrField;
        
        private string fsmFlagsField;
        
        private swEthLanBorderFsmPrev fsmPrevField;
        
        private bool fsmPrevFieldSpecified;
        
        private string fsmProgrField;
        
        private string fsmRmtInvErrCodeField;
        
        private string fsmRmtInvErrDescrField;
        
        private string fsmRmtInvRsltField;
        
        private string fsmStageDescrField;
        
        private string fsmStampField;
        
        private swEthLanBorderFsmStatus fsmStatusField;
        
        private bool fsmStatusFieldSpecified;
        
        private byte fsmTryField;
        
        private bool fsmTryFieldSpecified;
        
        private string transportField;
        
        private string typeField;
        
        private string localeField;
        
        private string nameField;
        
        private swEthLanBorderSwitchId switchIdField;
        
        private bool switchIdFieldSpecified;
        
        private string childActionField;
        
        private string dnField;
        
        private string rnField;
        
        private string statusField;

        [System.Xml.Serialization.XmlElementAttribute("eventInst", typeof(eventInst))]
        [System.Xml.Serialization.XmlElementAttribute("swEthLanEp", typeof(swEthLanEp))]
        [System.Xml.Serialization.XmlElementAttribute("faultInst", typeof(faultInst))]
        [System.Xml.Serialization.XmlElementAttribute("swEthEstcEp", typeof(swEthEstcEp))]
        [System.Xml.Serialization.XmlElementAttribute("swEthEstcPc", typeof(swEthEstcPc))]
        [System.Xml.Serialization.XmlElementAttribute("swEthLanBorderFsm", typeof(swEthLanBorderFsm))]
        [System.Xml.Serialization.XmlElementAttribute("swEthLanBorderFsmTask", typeof(swEthLanBorderFsmTask))]
        [System.Xml.Serialization.XmlElementAttribute("swVlanGroup", typeof(swVlanGroup))]
        [System.Xml.Serialization.XmlElementAttribute("swEthLanPc", typeof(swEthLanPc))]
        [System.Xml.Serialization.XmlElementAttribute("swVlan", typeof(swVlan))]
        public object[] Items {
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
        public string deployFlag {
            get {
                return this.deployFlagField;
            }
            set {
                this.deployFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fsmDescr {
            get {
                return this.fsmDescrField;
            }
            set {
                this.fsmDescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fsmFlags {
            get {
                return this.fsmFlagsField;
            }
            set {
                this.fsmFlagsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public swEthLanBorderFsmPrev fsmPrev {
            get {
                return this.fsmPrevField;
            }
            set {
                this.fsmPrevField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fsmPrevSpecified {
            get {
                return this.fsmPrevFieldSpecified;
            }
            set {
                this.fsmPrevFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fsmProgr {
            get {
                return this.fsmProgrField;
            }
            set {
                this.fsmProgrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fsmRmtInvErrCode {
            get {
                return this.fsmRmtInvErrCodeField;
            }
            set {
                this.fsmRmtInvErrCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fsmRmtInvErrDescr {
            get {
                return this.fsmRmtInvErrDescrField;
            }
            set {
                this.fsmRmtInvErrDescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fsmRmtInvRslt {
            get {
                return this.fsmRmtInvRsltField;
            }
            set {
                this.fsmRmtInvRsltField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fsmStageDescr {
            get {
                return this.fsmStageDescrField;
            }
            set {
                this.fsmStageDescrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fsmStamp {
            get {
                return this.fsmStampField;
            }
            set {
                this.fsmStampField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public swEthLanBorderFsmStatus fsmStatus {
            get {
                return this.fsmStatusField;
            }
            set {
                this.fsmStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fsmStatusSpecified {
            get {
                return this.fsmStatusFieldSpecified;
            }
            set {
                this.fsmStatusFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public byte fsmTry {
            get {
                return this.fsmTryField;
            }
            set {
                this.fsmTryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fsmTrySpecified {
            get {
                return this.fsmTryFieldSpecified;
            }
            set {
                this.fsmTryFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string transport {
            get {
                return this.transportField;
            }
            set {
                this.transportField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string locale {
            get {
                return this.localeField;
            }
            set {
                this.localeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public swEthLanBorderSwitchId switchId {
            get {
                return this.switchIdField;
            }
            set {
                this.switchIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool switchIdSpecified {
            get {
                return this.switchIdFieldSpecified;
            }
            set {
                this.switchIdFieldSpecified = value;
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
