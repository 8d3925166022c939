namespace WellaNor.UcsModel.Interface.Result {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class fabricLanCloud {
        
        private object[] itemsField;
        
        private string[] textField;
        
        private string fsmDescrField;
        
        private fabricLanCloudFsmPrev fsmPrevField;
        
        private bool fsmPrevFieldSpecified;
        
        private string fsmProgrField;
        
        private string fsmRmtInvErrCodeField;
        
        private string fsmRmtInvErrDescrField;
        
        private string fsmRmtInvRsltField;
        
        private string fsmStageDescrField;
        
        private string fsmStampField;
        
        private fabricLanCloudFsmStatus fsmStatusField;
        
        private bool fsmStatusFieldSpecified;
        
        private byte fsmTryField;
        
        private bool fsmTryFieldSpecified;
        
        private string macAgingField;
        
        private fabricLanCloudMode modeField;
        
        private bool modeFieldSpecified;
        
        private fabricLanCloudVlanCompression vlanCompressionField;
        
        private bool vlanCompressionFieldSpecified;
        
        private string childActionField;
        
        private string dnField;
        
        private string rnField;
        
        private string statusField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fabricVlan", typeof(fabricVlan))]
        [System.Xml.Serialization.XmlElementAttribute("eventInst", typeof(eventInst))]
        [System.Xml.Serialization.XmlElementAttribute("fabricEthLan", typeof(fabricEthLan))]
        [System.Xml.Serialization.XmlElementAttribute("fabricLanCloudFsm", typeof(fabricLanCloudFsm))]
        [System.Xml.Serialization.XmlElementAttribute("fabricLanCloudFsmTask", typeof(fabricLanCloudFsmTask))]
        [System.Xml.Serialization.XmlElementAttribute("fabricLanPinGroup", typeof(fabricLanPinGroup))]
        [System.Xml.Serialization.XmlElementAttribute("fabricNetGroup", typeof(fabricNetGroup))]
        [System.Xml.Serialization.XmlElementAttribute("faultInst", typeof(faultInst))]
        [System.Xml.Serialization.XmlElementAttribute("flowctrlDefinition", typeof(flowctrlDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("qosclassDefinition", typeof(qosclassDefinition))]
        [System.Xml.Serialization.XmlElementAttribute("statsThresholdPolicy", typeof(statsThresholdPolicy))]
        [System.Xml.Serialization.XmlElementAttribute("vnicProfileSet", typeof(vnicProfileSet))]
        public object[] Items {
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
        public string fsmDescr {
            get {
                return this.fsmDescrField;
            }
            set {
                this.fsmDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public fabricLanCloudFsmPrev fsmPrev {
            get {
                return this.fsmPrevField;
            }
            set {
                this.fsmPrevField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fsmPrevSpecified {
            get {
                return this.fsmPrevFieldSpecified;
            }
            set {
                this.fsmPrevFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fsmProgr {
            get {
                return this.fsmProgrField;
            }
            set {
                this.fsmProgrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fsmRmtInvErrCode {
            get {
                return this.fsmRmtInvErrCodeField;
            }
            set {
                this.fsmRmtInvErrCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fsmRmtInvErrDescr {
            get {
                return this.fsmRmtInvErrDescrField;
            }
            set {
                this.fsmRmtInvErrDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fsmRmtInvRslt {
            get {
                return this.fsmRmtInvRsltField;
            }
            set {
                this.fsmRmtInvRsltField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fsmStageDescr {
            get {
                return this.fsmStageDescrField;
            }
            set {
                this.fsmStageDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fsmStamp {
            get {
                return this.fsmStampField;
            }
            set {
                this.fsmStampField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public fabricLanCloudFsmStatus fsmStatus {
            get {
                return this.fsmStatusField;
            }
            set {
                this.fsmStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fsmStatusSpecified {
            get {
                return this.fsmStatusFieldSpecified;
            }
            set {
                this.fsmStatusFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public byte fsmTry {
            get {
                return this.fsmTryField;
            }
            set {
                this.fsmTryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fsmTrySpecified {
            get {
                return this.fsmTryFieldSpecified;
            }
            set {
                this.fsmTryFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string macAging {
            get {
                return this.macAgingField;
            }
            set {
                this.macAgingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public fabricLanCloudMode mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool modeSpecified {
            get {
                return this.modeFieldSpecified;
            }
            set {
                this.modeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public fabricLanCloudVlanCompression vlanCompression {
            get {
                return this.vlanCompressionField;
            }
            set {
                this.vlanCompressionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vlanCompressionSpecified {
            get {
                return this.vlanCompressionFieldSpecified;
            }
            set {
                this.vlanCompressionFieldSpecified = value;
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
