using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace WellaNor.UcsModel.Interface.Result {
    [Serializable()]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class aaaConsoleAuth {
        private faultInst[] itemsField;
        private string[] textField;
        private string operProviderGroupField;
        private aaaConsoleAuthOperRealm operRealmField;
        private bool operRealmFieldSpecified;
        private string providerGroupField;
        private aaaConsoleAuthRealm realmField;
        private bool realmFieldSpecified;
        private string descrField;
        private string nameField;
        private string childActionField;
        private string dnField;
        private string rnField;
        private string statusField;
        [XmlElement("faultInst")]
        public faultInst[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        [XmlText()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        [XmlAttribute()]
        public string operProviderGroup {
            get {
                return this.operProviderGroupField;
            }
            set {
                this.operProviderGroupField = value;
            }
        }
        [XmlAttribute()]
        public aaaConsoleAuthOperRealm operRealm {
            get {
                return this.operRealmField;
            }
            set {
                this.operRealmField = value;
            }
        }
        [XmlIgnore()]
        public bool operRealmSpecified {
            get {
                return this.operRealmFieldSpecified;
            }
            set {
                this.operRealmFieldSpecified = value;
            }
        }
        [XmlAttribute()]
        public string providerGroup {
            get {
                return this.providerGroupField;
            }
            set {
                this.providerGroupField = value;
            }
        }
        [XmlAttribute()]
        public aaaConsoleAuthRealm realm {
            get {
                return this.realmField;
            }
            set {
                this.realmField = value;
            }
        }
        [XmlIgnore()]
        public bool realmSpecified {
            get {
                return this.realmFieldSpecified;
            }
            set {
                this.realmFieldSpecified = value;
            }
        }
        [XmlAttribute()]
        public string descr {
            get {
                return this.descrField;
            }
            set {
                this.descrField = value;
            }
        }
        [XmlAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        [XmlAttribute()]
        public string childAction {
            get {
                return this.childActionField;
            }
            set {
                this.childActionField = value;
            }
        }
        [XmlAttribute()]
        public string dn {
            get {
                return this.dnField;
            }
            set {
                this.dnField = value;
            }
        }
        [XmlAttribute()]
        public string rn {
            get {
                return this.rnField;
            }
            set {
                this.rnField = value;
            }
        }
        [XmlAttribute()]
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
