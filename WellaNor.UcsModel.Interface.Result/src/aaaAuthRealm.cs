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
    public class aaaAuthRealm {
        private object[] itemsField;
        private string[] textField;
        private aaaAuthRealmConLogin conLoginField;
        private bool conLoginFieldSpecified;
        private aaaAuthRealmDefLogin defLoginField;
        private bool defLoginFieldSpecified;
        private aaaAuthRealmDefRolePolicy defRolePolicyField;
        private bool defRolePolicyFieldSpecified;
        private string fsmDescrField;
        private aaaAuthRealmFsmPrev fsmPrevField;
        private bool fsmPrevFieldSpecified;
        private string fsmProgrField;
        private string fsmRmtInvErrCodeField;
        private string fsmRmtInvErrDescrField;
        private string fsmRmtInvRsltField;
        private string fsmStageDescrField;
        private string fsmStampField;
        private aaaAuthRealmFsmStatus fsmStatusField;
        private bool fsmStatusFieldSpecified;
        private byte fsmTryField;
        private bool fsmTryFieldSpecified;
        private string nameField;
        private string descrField;
        private string intIdField;
        private uint policyLevelField;
        private bool policyLevelFieldSpecified;
        private aaaAuthRealmPolicyOwner policyOwnerField;
        private bool policyOwnerFieldSpecified;
        private string childActionField;
        private string dnField;
        private string rnField;
        private string statusField;
        [XmlElement("aaaDefaultAuth", typeof(aaaDefaultAuth))]
        [XmlElement("aaaRealmFsm", typeof(aaaRealmFsm))]
        [XmlElement("aaaAuthRealmFsm", typeof(aaaAuthRealmFsm))]
        [XmlElement("faultInst", typeof(faultInst))]
        [XmlElement("aaaDomain", typeof(aaaDomain))]
        [XmlElement("aaaConsoleAuth", typeof(aaaConsoleAuth))]
        [XmlElement("aaaRealmFsmTask", typeof(aaaRealmFsmTask))]
        [XmlElement("eventInst", typeof(eventInst))]
        public object[] Items {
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
        public aaaAuthRealmConLogin conLogin {
            get {
                return this.conLoginField;
            }
            set {
                this.conLoginField = value;
            }
        }
        [XmlIgnore()]
        public bool conLoginSpecified {
            get {
                return this.conLoginFieldSpecified;
            }
            set {
                this.conLoginFieldSpecified = value;
            }
        }
        [XmlAttribute()]
        public aaaAuthRealmDefLogin defLogin {
            get {
                return this.defLoginField;
            }
            set {
                this.defLoginField = value;
            }
        }
        [XmlIgnore()]
        public bool defLoginSpecified {
            get {
                return this.defLoginFieldSpecified;
            }
            set {
                this.defLoginFieldSpecified = value;
            }
        }
        [XmlAttribute()]
        public aaaAuthRealmDefRolePolicy defRolePolicy {
            get {
                return this.defRolePolicyField;
            }
            set {
                this.defRolePolicyField = value;
            }
        }
        [XmlIgnore()]
        public bool defRolePolicySpecified {
            get {
                return this.defRolePolicyFieldSpecified;
            }
            set {
                this.defRolePolicyFieldSpecified = value;
            }
        }
        [XmlAttribute()]
        public string fsmDescr {
            get {
                return this.fsmDescrField;
            }
            set {
                this.fsmDescrField = value;
            }
        }
        [XmlAttribute()]
        public aaaAuthRealmFsmPrev fsmPrev {
            get {
                return this.fsmPrevField;
            }
            set {
                this.fsmPrevField = value;
            }
        }
        [XmlIgnore()]
        public bool fsmPrevSpecified {
            get {
                return this.fsmPrevFieldSpecified;
            }
            set {
                this.fsmPrevFieldSpecified = value;
            }
        }
        [XmlAttribute()]
        public string fsmProgr {
            get {
                return this.fsmProgrField;
            }
            set {
                this.fsmProgrField = value;
            }
        }
        [XmlAttribute()]
        public string fsmRmtInvErrCode {
            get {
                return this.fsmRmtInvErrCodeField;
            }
            set {
                this.fsmRmtInvErrCodeField = value;
            }
        }
        [XmlAttribute()]
        public string fsmRmtInvErrDescr {
            get {
                return this.fsmRmtInvErrDescrField;
            }
            set {
                this.fsmRmtInvErrDescrField = value;
            }
        }
        [XmlAttribute()]
        public string fsmRmtInvRslt {
            get {
                return this.fsmRmtInvRsltField;
            }
            set {
                this.fsmRmtInvRsltField = value;
            }
        }
        [XmlAttribute()]
        public string fsmStageDescr {
            get {
                return this.fsmStageDescrField;
            }
            set {
                this.fsmStageDescrField = value;
            }
        }
        [XmlAttribute()]
        public string fsmStamp {
            get {
                return this.fsmStampField;
            }
            set {
                this.fsmStampField = value;
            }
        }
        [XmlAttribute()]
        public aaaAuthRealmFsmStatus fsmStatus {
            get {
                return this.fsmStatusField;
            }
            set {
                this.fsmStatusField = value;
            }
        }
        [XmlIgnore()]
        public bool fsmStatusSpecified {
            get {
                return this.fsmStatusFieldSpecified;
            }
            set {
                this.fsmStatusFieldSpecified = value;
            }
        }
        [XmlAttribute()]
        public byte fsmTry {
            get {
                return this.fsmTryField;
            }
            set {
                this.fsmTryField = value;
            }
        }
        [XmlIgnore()]
        public bool fsmTrySpecified {
            get {
                return this.fsmTryFieldSpecified;
            }
            set {
                this.fsmTryFieldSpecified = value;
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
        public string descr {
            get {
                return this.descrField;
            }
            set {
                this.descrField = value;
            }
        }
        [XmlAttribute()]
        public string intId {
            get {
                return this.intIdField;
            }
            set {
                this.intIdField = value;
            }
        }
        [XmlAttribute()]
        public uint policyLevel {
            get {
                return this.policyLevelField;
            }
            set {
                this.policyLevelField = value;
            }
        }
        [XmlIgnore()]
        public bool policyLevelSpecified {
            get {
                return this.policyLevelFieldSpecified;
            }
            set {
                this.policyLevelFieldSpecified = value;
            }
        }
        [XmlAttribute()]
        public aaaAuthRealmPolicyOwner policyOwner {
            get {
                return this.policyOwnerField;
            }
            set {
                this.policyOwnerField = value;
            }
        }
        [XmlIgnore()]
        public bool policyOwnerSpecified {
            get {
                return this.policyOwnerFieldSpecified;
            }
            set {
                this.policyOwnerFieldSpecified = value;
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
