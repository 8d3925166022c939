namespace WellaNor.UcsModel.Interface.Result {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class vmVif {
        
        private faultInst[] itemsField;
        
        private string[] textField;
        
        private uint adpVifIdField;
        
        private bool adpVifIdFieldSpecified;
        
        private uint cookieField;
        
        private bool cookieFieldSpecified;
        
        private vmVifLinkState linkStateField;
        
        private bool linkStateFieldSpecified;
        
        private vmVifOperState operStateField;
        
        private bool operStateFieldSpecified;
        
        private vmVifPhSwitchId phSwitchIdField;
        
        private bool phSwitchIdFieldSpecified;
        
        private uint phsAccessCardIdField;
        
        private bool phsAccessCardIdFieldSpecified;
        
        private uint phsAccessPortIdField;
        
        private bool phsAccessPortIdFieldSpecified;
        
        private uint phsBorderCardIdField;
        
        private bool phsBorderCardIdFieldSpecified;
        
        private uint phsBorderPortIdField;
        
        private bool phsBorderPortIdFieldSpecified;
        
        private string stateQualField;
        
        private string statusChangeTsField;
        
        private vmVifVStatus vStatusField;
        
        private bool vStatusFieldSpecified;
        
        private string vcDnField;
        
        private uint vifIdField;
        
        private bool vifIdFieldSpecified;
        
        private string childActionField;
        
        private string dnField;
        
        private string rnField;
        
        private string statusField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("faultInst")]
        public faultInst[] Items {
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint adpVifId {
            get {
                return this.adpVifIdField;
            }
            set {
                this.adpVifIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool adpVifIdSpecified {
            get {
                return this.adpVifIdFieldSpecified;
            }
            set {
                this.adpVifIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint cookie {
            get {
                return this.cookieField;
            }
            set {
                this.cookieField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cookieSpecified {
            get {
                return this.cookieFieldSpecified;
            }
            set {
                this.cookieFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public vmVifLinkState linkState {
            get {
                return this.linkStateField;
            }
            set {
                this.linkStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool linkStateSpecified {
            get {
                return this.linkStateFieldSpecified;
            }
            set {
                this.linkStateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public vmVifOperState operState {
            get {
                return this.operStateField;
            }
            set {
                this.operStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool operStateSpecified {
            get {
                return this.operStateFieldSpecified;
            }
            set {
                this.operStateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public vmVifPhSwitchId phSwitchId {
            get {
                return this.phSwitchIdField;
            }
            set {
                this.phSwitchIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool phSwitchIdSpecified {
            get {
                return this.phSwitchIdFieldSpecified;
            }
            set {
                this.phSwitchIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint phsAccessCardId {
            get {
                return this.phsAccessCardIdField;
            }
            set {
                this.phsAccessCardIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool phsAccessCardIdSpecified {
            get {
                return this.phsAccessCardIdFieldSpecified;
            }
            set {
                this.phsAccessCardIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint phsAccessPortId {
            get {
                return this.phsAccessPortIdField;
            }
            set {
                this.phsAccessPortIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool phsAccessPortIdSpecified {
            get {
                return this.phsAccessPortIdFieldSpecified;
            }
            set {
                this.phsAccessPortIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint phsBorderCardId {
            get {
                return this.phsBorderCardIdField;
            }
            set {
                this.phsBorderCardIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool phsBorderCardIdSpecified {
            get {
                return this.phsBorderCardIdFieldSpecified;
            }
            set {
                this.phsBorderCardIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint phsBorderPortId {
            get {
                return this.phsBorderPortIdField;
            }
            set {
                this.phsBorderPortIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool phsBorderPortIdSpecified {
            get {
                return this.phsBorderPortIdFieldSpecified;
            }
            set {
                this.phsBorderPortIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string stateQual {
            get {
                return this.stateQualField;
            }
            set {
                this.stateQualField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string statusChangeTs {
            get {
                return this.statusChangeTsField;
            }
            set {
                this.statusChangeTsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public vmVifVStatus vStatus {
            get {
                return this.vStatusField;
            }
            set {
                this.vStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vStatusSpecified {
            get {
                return this.vStatusFieldSpecified;
            }
            set {
                this.vStatusFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string vcDn {
            get {
                return this.vcDnField;
            }
            set {
                this.vcDnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint vifId {
            get {
                return this.vifIdField;
            }
            set {
                this.vifIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vifIdSpecified {
            get {
                return this.vifIdFieldSpecified;
            }
            set {
                this.vifIdFieldSpecified = value;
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
