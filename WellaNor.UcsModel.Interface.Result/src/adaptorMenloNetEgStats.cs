#pragma warning disable 1591

namespace WellaNor.UcsModel.Interface.Result {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class adaptorMenloNetEgStats {
        
        private adaptorMenloNetEgStatsHist[] itemsField;
        
        private string[] textField;
        
        private ulong dropCmdField;
        
        private bool dropCmdFieldSpecified;
        
        private ulong dropCmdDeltaField;
        
        private bool dropCmdDeltaFieldSpecified;
        
        private ulong dropCmdDeltaAvgField;
        
        private bool dropCmdDeltaAvgFieldSpecified;
        
        private ulong dropCmdDeltaMaxField;
        
        private bool dropCmdDeltaMaxFieldSpecified;
        
        private ulong dropCmdDeltaMinField;
        
        private bool dropCmdDeltaMinFieldSpecified;
        
        private ulong dropLifCfgInvalidField;
        
        private bool dropLifCfgInvalidFieldSpecified;
        
        private ulong dropLifCfgInvalidDeltaField;
        
        private bool dropLifCfgInvalidDeltaFieldSpecified;
        
        private ulong dropLifCfgInvalidDeltaAvgField;
        
        private bool dropLifCfgInvalidDeltaAvgFieldSpecified;
        
        private ulong dropLifCfgInvalidDeltaMaxField;
        
        private bool dropLifCfgInvalidDeltaMaxFieldSpecified;
        
        private ulong dropLifCfgInvalidDeltaMinField;
        
        private bool dropLifCfgInvalidDeltaMinFieldSpecified;
        
        private ulong dropLifMapNoHitField;
        
        private bool dropLifMapNoHitFieldSpecified;
        
        private ulong dropLifMapNoHitDeltaField;
        
        private bool dropLifMapNoHitDeltaFieldSpecified;
        
        private ulong dropLifMapNoHitDeltaAvgField;
        
        private bool dropLifMapNoHitDeltaAvgFieldSpecified;
        
        private ulong dropLifMapNoHitDeltaMaxField;
        
        private bool dropLifMapNoHitDeltaMaxFieldSpecified;
        
        private ulong dropLifMapNoHitDeltaMinField;
        
        private bool dropLifMapNoHitDeltaMinFieldSpecified;
        
        private ulong dropSrcBindField;
        
        private bool dropSrcBindFieldSpecified;
        
        private ulong dropSrcBindDeltaField;
        
        private bool dropSrcBindDeltaFieldSpecified;
        
        private ulong dropSrcBindDeltaAvgField;
        
        private bool dropSrcBindDeltaAvgFieldSpecified;
        
        private ulong dropSrcBindDeltaMaxField;
        
        private bool dropSrcBindDeltaMaxFieldSpecified;
        
        private ulong dropSrcBindDeltaMinField;
        
        private bool dropSrcBindDeltaMinFieldSpecified;
        
        private ulong learnReqDropField;
        
        private bool learnReqDropFieldSpecified;
        
        private ulong learnReqDropDeltaField;
        
        private bool learnReqDropDeltaFieldSpecified;
        
        private ulong learnReqDropDeltaAvgField;
        
        private bool learnReqDropDeltaAvgFieldSpecified;
        
        private ulong learnReqDropDeltaMaxField;
        
        private bool learnReqDropDeltaMaxFieldSpecified;
        
        private ulong learnReqDropDeltaMinField;
        
        private bool learnReqDropDeltaMinFieldSpecified;
        
        private adaptorMenloNetEgStatsMenloNetIndex menloNetIndexField;
        
        private bool menloNetIndexFieldSpecified;
        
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
        
        public adaptorMenloNetEgStats() {
        }
        
        [System.Xml.Serialization.XmlElementAttribute("adaptorMenloNetEgStatsHist")]
        public adaptorMenloNetEgStatsHist[] Items {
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
        public ulong dropCmd {
            get {
                return this.dropCmdField;
            }
            set {
                this.dropCmdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropCmdSpecified {
            get {
                return this.dropCmdFieldSpecified;
            }
            set {
                this.dropCmdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong dropCmdDelta {
            get {
                return this.dropCmdDeltaField;
            }
            set {
                this.dropCmdDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropCmdDeltaSpecified {
            get {
                return this.dropCmdDeltaFieldSpecified;
            }
            set {
                this.dropCmdDeltaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong dropCmdDeltaAvg {
            get {
                return this.dropCmdDeltaAvgField;
            }
            set {
                this.dropCmdDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropCmdDeltaAvgSpecified {
            get {
                return this.dropCmdDeltaAvgFieldSpecified;
            }
            set {
                this.dropCmdDeltaAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong dropCmdDeltaMax {
            get {
                return this.dropCmdDeltaMaxField;
            }
            set {
                this.dropCmdDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropCmdDeltaMaxSpecified {
            get {
                return this.dropCmdDeltaMaxFieldSpecified;
            }
            set {
                this.dropCmdDeltaMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong dropCmdDeltaMin {
            get {
                return this.dropCmdDeltaMinField;
            }
            set {
                this.dropCmdDeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropCmdDeltaMinSpecified {
            get {
                return this.dropCmdDeltaMinFieldSpecified;
            }
            set {
                this.dropCmdDeltaMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong dropLifCfgInvalid {
            get {
                return this.dropLifCfgInvalidField;
            }
            set {
                this.dropLifCfgInvalidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropLifCfgInvalidSpecified {
            get {
                return this.dropLifCfgInvalidFieldSpecified;
            }
            set {
                this.dropLifCfgInvalidFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong dropLifCfgInvalidDelta {
            get {
                return this.dropLifCfgInvalidDeltaField;
            }
            set {
                this.dropLifCfgInvalidDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropLifCfgInvalidDeltaSpecified {
            get {
                return this.dropLifCfgInvalidDeltaFieldSpecified;
            }
            set {
                this.dropLifCfgInvalidDeltaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong dropLifCfgInvalidDeltaAvg {
            get {
                return this.dropLifCfgInvalidDeltaAvgField;
            }
            set {
                this.dropLifCfgInvalidDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropLifCfgInvalidDeltaAvgSpecified {
            get {
                return this.dropLifCfgInvalidDeltaAvgFieldSpecified;
            }
            set {
                this.dropLifCfgInvalidDeltaAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong dropLifCfgInvalidDeltaMax {
            get {
                return this.dropLifCfgInvalidDeltaMaxField;
            }
            set {
                this.dropLifCfgInvalidDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropLifCfgInvalidDeltaMaxSpecified {
            get {
                return this.dropLifCfgInvalidDeltaMaxFieldSpecified;
            }
            set {
                this.dropLifCfgInvalidDeltaMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong dropLifCfgInvalidDeltaMin {
            get {
                return this.dropLifCfgInvalidDeltaMinField;
            }
            set {
                this.dropLifCfgInvalidDeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropLifCfgInvalidDeltaMinSpecified {
            get {
                return this.dropLifCfgInvalidDeltaMinFieldSpecified;
            }
            set {
                this.dropLifCfgInvalidDeltaMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong dropLifMapNoHit {
            get {
                return this.dropLifMapNoHitField;
            }
            set {
                this.dropLifMapNoHitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropLifMapNoHitSpecified {
            get {
                return this.dropLifMapNoHitFieldSpecified;
            }
            set {
                this.dropLifMapNoHitFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong dropLifMapNoHitDelta {
            get {
                return this.dropLifMapNoHitDeltaField;
            }
            set {
                this.dropLifMapNoHitDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropLifMapNoHitDeltaSpecified {
            get {
                return this.dropLifMapNoHitDeltaFieldSpecified;
            }
            set {
                this.dropLifMapNoHitDeltaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong dropLifMapNoHitDeltaAvg {
            get {
                return this.dropLifMapNoHitDeltaAvgField;
            }
            set {
                this.dropLifMapNoHitDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropLifMapNoHitDeltaAvgSpecified {
            get {
                return this.dropLifMapNoHitDeltaAvgFieldSpecified;
            }
            set {
                this.dropLifMapNoHitDeltaAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong dropLifMapNoHitDeltaMax {
            get {
                return this.dropLifMapNoHitDeltaMaxField;
            }
            set {
                this.dropLifMapNoHitDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropLifMapNoHitDeltaMaxSpecified {
            get {
                return this.dropLifMapNoHitDeltaMaxFieldSpecified;
            }
            set {
                this.dropLifMapNoHitDeltaMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong dropLifMapNoHitDeltaMin {
            get {
                return this.dropLifMapNoHitDeltaMinField;
            }
            set {
                this.dropLifMapNoHitDeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropLifMapNoHitDeltaMinSpecified {
            get {
                return this.dropLifMapNoHitDeltaMinFieldSpecified;
            }
            set {
                this.dropLifMapNoHitDeltaMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong dropSrcBind {
            get {
                return this.dropSrcBindField;
            }
            set {
                this.dropSrcBindField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropSrcBindSpecified {
            get {
                return this.dropSrcBindFieldSpecified;
            }
            set {
                this.dropSrcBindFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong dropSrcBindDelta {
            get {
                return this.dropSrcBindDeltaField;
            }
            set {
                this.dropSrcBindDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropSrcBindDeltaSpecified {
            get {
                return this.dropSrcBindDeltaFieldSpecified;
            }
            set {
                this.dropSrcBindDeltaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong dropSrcBindDeltaAvg {
            get {
                return this.dropSrcBindDeltaAvgField;
            }
            set {
                this.dropSrcBindDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropSrcBindDeltaAvgSpecified {
            get {
                return this.dropSrcBindDeltaAvgFieldSpecified;
            }
            set {
                this.dropSrcBindDeltaAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong dropSrcBindDeltaMax {
            get {
                return this.dropSrcBindDeltaMaxField;
            }
            set {
                this.dropSrcBindDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropSrcBindDeltaMaxSpecified {
            get {
                return this.dropSrcBindDeltaMaxFieldSpecified;
            }
            set {
                this.dropSrcBindDeltaMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong dropSrcBindDeltaMin {
            get {
                return this.dropSrcBindDeltaMinField;
            }
            set {
                this.dropSrcBindDeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dropSrcBindDeltaMinSpecified {
            get {
                return this.dropSrcBindDeltaMinFieldSpecified;
            }
            set {
                this.dropSrcBindDeltaMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong learnReqDrop {
            get {
                return this.learnReqDropField;
            }
            set {
                this.learnReqDropField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool learnReqDropSpecified {
            get {
                return this.learnReqDropFieldSpecified;
            }
            set {
                this.learnReqDropFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong learnReqDropDelta {
            get {
                return this.learnReqDropDeltaField;
            }
            set {
                this.learnReqDropDeltaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool learnReqDropDeltaSpecified {
            get {
                return this.learnReqDropDeltaFieldSpecified;
            }
            set {
                this.learnReqDropDeltaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong learnReqDropDeltaAvg {
            get {
                return this.learnReqDropDeltaAvgField;
            }
            set {
                this.learnReqDropDeltaAvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool learnReqDropDeltaAvgSpecified {
            get {
                return this.learnReqDropDeltaAvgFieldSpecified;
            }
            set {
                this.learnReqDropDeltaAvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong learnReqDropDeltaMax {
            get {
                return this.learnReqDropDeltaMaxField;
            }
            set {
                this.learnReqDropDeltaMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool learnReqDropDeltaMaxSpecified {
            get {
                return this.learnReqDropDeltaMaxFieldSpecified;
            }
            set {
                this.learnReqDropDeltaMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong learnReqDropDeltaMin {
            get {
                return this.learnReqDropDeltaMinField;
            }
            set {
                this.learnReqDropDeltaMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool learnReqDropDeltaMinSpecified {
            get {
                return this.learnReqDropDeltaMinFieldSpecified;
            }
            set {
                this.learnReqDropDeltaMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public adaptorMenloNetEgStatsMenloNetIndex menloNetIndex {
            get {
                return this.menloNetIndexField;
            }
            set {
                this.menloNetIndexField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool menloNetIndexSpecified {
            get {
                return this.menloNetIndexFieldSpecified;
            }
            set {
                this.menloNetIndexFieldSpecified = value;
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
}

#pragma warning restore 1591
