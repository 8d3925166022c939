namespace WellaNor.UcsModel.Interface.Result {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class trigPerformTokenAction {
        
        private string outWindowNameField;
        
        private trigPerformTokenActionOutWindowType outWindowTypeField;

        private bool outWindowTypeFieldSpecified;
        
        private ulong outOldTokenIdField;

        private bool outOldTokenIdFieldSpecified;
        
        private ulong outNewTokenIdField;

        private bool outNewTokenIdFieldSpecified;
        
        private string outOldTriggerableDnField;
        
        private trigPerformTokenActionOutLastTokenOperation outLastTokenOperationField;

        private bool outLastTokenOperationFieldSpecified;
        
        private string cookieField;
        
        private string responseField;
        
        private uint errorCodeField;

        private bool errorCodeFieldSpecified;
        
        private string errorDescrField;
        
        private string invocationResultField;
        
        private string[] textField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string outWindowName {
            get {
                return this.outWindowNameField;
            }
            set {
                this.outWindowNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public trigPerformTokenActionOutWindowType outWindowType {
            get {
                return this.outWindowTypeField;
            }
            set {
                this.outWindowTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool outWindowTypeSpecified {
            get {
                return this.outWindowTypeFieldSpecified;
            }
            set {
                this.outWindowTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong outOldTokenId {
            get {
                return this.outOldTokenIdField;
            }
            set {
                this.outOldTokenIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool outOldTokenIdSpecified {
            get {
                return this.outOldTokenIdFieldSpecified;
            }
            set {
                this.outOldTokenIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong outNewTokenId {
            get {
                return this.outNewTokenIdField;
            }
            set {
                this.outNewTokenIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool outNewTokenIdSpecified {
            get {
                return this.outNewTokenIdFieldSpecified;
            }
            set {
                this.outNewTokenIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string outOldTriggerableDn {
            get {
                return this.outOldTriggerableDnField;
            }
            set {
                this.outOldTriggerableDnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public trigPerformTokenActionOutLastTokenOperation outLastTokenOperation {
            get {
                return this.outLastTokenOperationField;
            }
            set {
                this.outLastTokenOperationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool outLastTokenOperationSpecified {
            get {
                return this.outLastTokenOperationFieldSpecified;
            }
            set {
                this.outLastTokenOperationFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cookie {
            get {
                return this.cookieField;
            }
            set {
                this.cookieField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string response {
            get {
                return this.responseField;
            }
            set {
                this.responseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint errorCode {
            get {
                return this.errorCodeField;
            }
            set {
                this.errorCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool errorCodeSpecified {
            get {
                return this.errorCodeFieldSpecified;
            }
            set {
                this.errorCodeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string errorDescr {
            get {
                return this.errorDescrField;
            }
            set {
                this.errorDescrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string invocationResult {
            get {
                return this.invocationResultField;
            }
            set {
                this.invocationResultField = value;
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
