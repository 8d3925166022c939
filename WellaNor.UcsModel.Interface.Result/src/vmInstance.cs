namespace WellaNor.UcsModel.Interface.Result {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class vmInstance {
        
        private object[] itemsField;
        
        private string[] textField;
        
        private ulong fltAggrField;
        
        private bool fltAggrFieldSpecified;
        
        private string hvDnField;
        
        private string hvUuidField;
        
        private string uuidField;
        
        private vmInstanceHvType hvTypeField;
        
        private bool hvTypeFieldSpecified;
        
        private vmInstanceClInstType clInstTypeField;
        
        private bool clInstTypeFieldSpecified;
        
        private string dvsDnField;
        
        private string dvsNameField;
        
        private vmInstanceModel modelField;
        
        private bool modelFieldSpecified;
        
        private string nameField;
        
        private string statusChangeTsField;
        
        private vmInstanceVStatus vStatusField;
        
        private bool vStatusFieldSpecified;
        
        private vmInstanceVendor vendorField;
        
        private bool vendorFieldSpecified;
        
        private string lsDnField;
        
        private string pnDnField;
        
        private string descrField;
        
        private string intIdField;
        
        private uint policyLevelField;
        
        private bool policyLevelFieldSpecified;
        
        private vmInstancePolicyOwner policyOwnerField;
        
        private bool policyOwnerFieldSpecified;
        
        private string childActionField;
        
        private string dnField;
        
        private string rnField;
        
        private string statusField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("vmNic", typeof(vmNic))]
        [System.Xml.Serialization.XmlElementAttribute("vmHba", typeof(vmHba))]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong fltAggr {
            get {
                return this.fltAggrField;
            }
            set {
                this.fltAggrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fltAggrSpecified {
            get {
                return this.fltAggrFieldSpecified;
            }
            set {
                this.fltAggrFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string hvDn {
            get {
                return this.hvDnField;
            }
            set {
                this.hvDnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string hvUuid {
            get {
                return this.hvUuidField;
            }
            set {
                this.hvUuidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string uuid {
            get {
                return this.uuidField;
            }
            set {
                this.uuidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public vmInstanceHvType hvType {
            get {
                return this.hvTypeField;
            }
            set {
                this.hvTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hvTypeSpecified {
            get {
                return this.hvTypeFieldSpecified;
            }
            set {
                this.hvTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public vmInstanceClInstType clInstType {
            get {
                return this.clInstTypeField;
            }
            set {
                this.clInstTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool clInstTypeSpecified {
            get {
                return this.clInstTypeFieldSpecified;
            }
            set {
                this.clInstTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dvsDn {
            get {
                return this.dvsDnField;
            }
            set {
                this.dvsDnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dvsName {
            get {
                return this.dvsNameField;
            }
            set {
                this.dvsNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public vmInstanceModel model {
            get {
                return this.modelField;
            }
            set {
                this.modelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool modelSpecified {
            get {
                return this.modelFieldSpecified;
            }
            set {
                this.modelFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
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
        public vmInstanceVStatus vStatus {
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
        public vmInstanceVendor vendor {
            get {
                return this.vendorField;
            }
            set {
                this.vendorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vendorSpecified {
            get {
                return this.vendorFieldSpecified;
            }
            set {
                this.vendorFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string lsDn {
            get {
                return this.lsDnField;
            }
            set {
                this.lsDnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string pnDn {
            get {
                return this.pnDnField;
            }
            set {
                this.pnDnField = value;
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
        public string intId {
            get {
                return this.intIdField;
            }
            set {
                this.intIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public uint policyLevel {
            get {
                return this.policyLevelField;
            }
            set {
                this.policyLevelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool policyLevelSpecified {
            get {
                return this.policyLevelFieldSpecified;
            }
            set {
                this.policyLevelFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public vmInstancePolicyOwner policyOwner {
            get {
                return this.policyOwnerField;
            }
            set {
                this.policyOwnerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool policyOwnerSpecified {
            get {
                return this.policyOwnerFieldSpecified;
            }
            set {
                this.policyOwnerFieldSpecified = value;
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
