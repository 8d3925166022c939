namespace WellaNor.UcsModel.Interface.Result {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class fcPIoFsm {
        private fcPIoFsmStage[] itemsField;

        private string[] textField;
        
        private fcPIoFsmCurrentFsm currentFsmField;
        
        private bool currentFsmFieldSpecified;

        private string completionTimeField;
        
        private string descrField;
        
        private fcPIoFsmFsmStatus fsmStatusField;
        
        private bool fsmStatusFieldSpecified;
        
        private uint instanceIdField;
        
        private bool instanceIdFieldSpecified;

        private string progressField;
        
        private string rmtErrCodeField;
        
        private string rmtErrDescrField;
        
        private string rmtRsltField;
        
        private string childActionField;
        
        private string dnField;

        private string rnField;

        private string statusField;

        [System.Xml.Serialization.XmlElementAttribute("fcPIoFsmStage")]
        public fcPIoFsmStage[] Items {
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
        public fcPIoFsmCurrentFsm currentFsm {
            get {
                return this.currentFsmField;
            }
            set {
                this.currentFsmField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool currentFsmSpecified {
            get {
                return this.currentFsmFieldSpecified;
            }
            set {
                this.currentFsmFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string completionTime {
            get {
                return this.completionTimeField;
            }
            set {
                this.completionTimeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string descr {
            get {
                return this.descrField;
            }
            set {
                this.descrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public fcPIoFsmFsmStatus fsmStatus {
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
        public uint instanceId {
            get {
                return this.instanceIdField;
            }
            set {
                this.instanceIdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool instanceIdSpecified {
            get {
                return this.instanceIdFieldSpecified;
            }
            set {
                this.instanceIdFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string progress {
            get {
                return this.progressField;
            }
            set {
                this.progressField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rmtErrCode {
            get {
                return this.rmtErrCodeField;
            }
            set {
                this.rmtErrCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rmtErrDescr {
            get {
                return this.rmtErrDescrField;
            }
            set {
                this.rmtErrDescrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rmtRslt {
            get {
                return this.rmtRsltField;
            }
            set {
                this.rmtRsltField = value;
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

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class fcPIoFsmStage {
        private fcPIoFsmStageName nameField;
        
        private bool nameFieldSpecified;
        
        private string descrField;
        
        private string lastUpdateTimeField;
        
        private ushort orderField;
        
        private bool orderFieldSpecified;
        
        private byte retryField;
        
        private bool retryFieldSpecified;
        
        private fcPIoFsmStageStageStatus stageStatusField;
        
        private bool stageStatusFieldSpecified;
        
        private string childActionField;
        
        private string dnField;
        
        private string rnField;
        
        private string statusField;

        private string[] textField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public fcPIoFsmStageName name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nameSpecified {
            get {
                return this.nameFieldSpecified;
            }
            set {
                this.nameFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string descr {
            get {
                return this.descrField;
            }
            set {
                this.descrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lastUpdateTime {
            get {
                return this.lastUpdateTimeField;
            }
            set {
                this.lastUpdateTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ushort order {
            get {
                return this.orderField;
            }
            set {
                this.orderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool orderSpecified {
            get {
                return this.orderFieldSpecified;
            }
            set {
                this.orderFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public byte retry {
            get {
                return this.retryField;
            }
            set {
                this.retryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool retrySpecified {
            get {
                return this.retryFieldSpecified;
            }
            set {
                this.retryFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public fcPIoFsmStageStageStatus stageStatus {
            get {
                return this.stageStatusField;
            }
            set {
                this.stageStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stageStatusSpecified {
            get {
                return this.stageStatusFieldSpecified;
            }
            set {
                this.stageStatusFieldSpecified = value;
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
