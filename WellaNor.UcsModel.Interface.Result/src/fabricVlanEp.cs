using System.Xml.Serialization;

namespace WellaNor.UcsModel.Interface.Result {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class fabricVlanEp {
        
        private string idField;
        
        private string isNativeField;
        
        private string nameField;
        
        private fabricVlanEpOperState operStateField;
        
        private bool operStateFieldSpecified;
        
        private string pubNwDnField;
        
        private uint pubNwIdField;
        
        private bool pubNwIdFieldSpecified;
        
        private string pubNwNameField;
        
        private fabricVlanEpSharing sharingField;
        
        private bool sharingFieldSpecified;
        
        private string transportField;
        
        private string typeField;
        
        private fabricVlanEpIfRole ifRoleField;
        
        private bool ifRoleFieldSpecified;
        
        private string localeField;
        
        private fabricVlanEpSwitchId switchIdField;
        
        private bool switchIdFieldSpecified;
        
        private fabricVlanEpIfType ifTypeField;
        
        private bool ifTypeFieldSpecified;
        
        private string peerDnField;
        
        private string epDnField;
        
        private string childActionField;
        
        private string dnField;
        
        private string rnField;
        
        private string statusField;
        
        private string[] textField;
        
        [XmlAttributeAttribute()]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string isNative {
            get {
                return this.isNativeField;
            }
            set {
                this.isNativeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public fabricVlanEpOperState operState {
            get {
                return this.operStateField;
            }
            set {
                this.operStateField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool operStateSpecified {
            get {
                return this.operStateFieldSpecified;
            }
            set {
                this.operStateFieldSpecified = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string pubNwDn {
            get {
                return this.pubNwDnField;
            }
            set {
                this.pubNwDnField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public uint pubNwId {
            get {
                return this.pubNwIdField;
            }
            set {
                this.pubNwIdField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool pubNwIdSpecified {
            get {
                return this.pubNwIdFieldSpecified;
            }
            set {
                this.pubNwIdFieldSpecified = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string pubNwName {
            get {
                return this.pubNwNameField;
            }
            set {
                this.pubNwNameField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public fabricVlanEpSharing sharing {
            get {
                return this.sharingField;
            }
            set {
                this.sharingField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool sharingSpecified {
            get {
                return this.sharingFieldSpecified;
            }
            set {
                this.sharingFieldSpecified = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string transport {
            get {
                return this.transportField;
            }
            set {
                this.transportField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public fabricVlanEpIfRole ifRole {
            get {
                return this.ifRoleField;
            }
            set {
                this.ifRoleField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool ifRoleSpecified {
            get {
                return this.ifRoleFieldSpecified;
            }
            set {
                this.ifRoleFieldSpecified = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string locale {
            get {
                return this.localeField;
            }
            set {
                this.localeField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public fabricVlanEpSwitchId switchId {
            get {
                return this.switchIdField;
            }
            set {
                this.switchIdField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool switchIdSpecified {
            get {
                return this.switchIdFieldSpecified;
            }
            set {
                this.switchIdFieldSpecified = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public fabricVlanEpIfType ifType {
            get {
                return this.ifTypeField;
            }
            set {
                this.ifTypeField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool ifTypeSpecified {
            get {
                return this.ifTypeFieldSpecified;
            }
            set {
                this.ifTypeFieldSpecified = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string peerDn {
            get {
                return this.peerDnField;
            }
            set {
                this.peerDnField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string epDn {
            get {
                return this.epDnField;
            }
            set {
                this.epDnField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string childAction {
            get {
                return this.childActionField;
            }
            set {
                this.childActionField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string dn {
            get {
                return this.dnField;
            }
            set {
                this.dnField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string rn {
            get {
                return this.rnField;
            }
            set {
                this.rnField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [XmlTextAttribute()]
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
