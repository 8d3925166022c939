using System.Xml.Serialization;
using System;
using System.Xml.Schema;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;
namespace WellaNor.UcsModel.Interface.Result
{
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute(Namespace="", IsNullable=false)]
    public class sysdebugAutoCoreFileExportTarget {

        private object[] itemsField;

        private string[] textField;

        private string fsmDescrField;

        private sysdebugAutoCoreFileExportTargetFsmPrev fsmPrevField;

        private bool fsmPrevFieldSpecified;

        private string fsmProgrField;

        private string fsmRmtInvErrCodeField;

        private string fsmRmtInvErrDescrField;

        private string fsmRmtInvRsltField;

        private string fsmStageDescrField;

        private string fsmStampField;

        private sysdebugAutoCoreFileExportTargetFsmStatus fsmStatusField;

        private bool fsmStatusFieldSpecified;

        private byte fsmTryField;

        private bool fsmTryFieldSpecified;

        private string hostnameField;

        private string portField;

        private sysdebugAutoCoreFileExportTargetProto protoField;

        private bool protoFieldSpecified;

        private string exportFailureReasonField;

        private sysdebugAutoCoreFileExportTargetExportStatus exportStatusField;

        private bool exportStatusFieldSpecified;

        private string pathField;

        private string descrField;

        private string postActionField;

        private sysdebugAutoCoreFileExportTargetAdminState adminStateField;

        private bool adminStateFieldSpecified;

        private string nameField;

        private string intIdField;

        private uint policyLevelField;

        private bool policyLevelFieldSpecified;

        private sysdebugAutoCoreFileExportTargetPolicyOwner policyOwnerField;

        private bool policyOwnerFieldSpecified;

        private string childActionField;

        private string dnField;

        private string rnField;

        private string statusField;

        /// <remarks/>
        [XmlElementAttribute("sysdebugAutoCoreFileExportTargetFsmTask", typeof(sysdebugAutoCoreFileExportTargetFsmTask))]
        [XmlElementAttribute("eventInst", typeof(eventInst))]
        [XmlElementAttribute("faultInst", typeof(faultInst))]
        [XmlElementAttribute("sysdebugAutoCoreFileExportTargetFsm", typeof(sysdebugAutoCoreFileExportTargetFsm))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        /// <remarks/>
        [XmlTextAttribute()]
        public string[] Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string fsmDescr {
            get {
                return this.fsmDescrField;
            }
            set {
                this.fsmDescrField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public sysdebugAutoCoreFileExportTargetFsmPrev fsmPrev {
            get {
                return this.fsmPrevField;
            }
            set {
                this.fsmPrevField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool fsmPrevSpecified {
            get {
                return this.fsmPrevFieldSpecified;
            }
            set {
                this.fsmPrevFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string fsmProgr {
            get {
                return this.fsmProgrField;
            }
            set {
                this.fsmProgrField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string fsmRmtInvErrCode {
            get {
                return this.fsmRmtInvErrCodeField;
            }
            set {
                this.fsmRmtInvErrCodeField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string fsmRmtInvErrDescr {
            get {
                return this.fsmRmtInvErrDescrField;
            }
            set {
                this.fsmRmtInvErrDescrField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string fsmRmtInvRslt {
            get {
                return this.fsmRmtInvRsltField;
            }
            set {
                this.fsmRmtInvRsltField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string fsmStageDescr {
            get {
                return this.fsmStageDescrField;
            }
            set {
                this.fsmStageDescrField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string fsmStamp {
            get {
                return this.fsmStampField;
            }
            set {
                this.fsmStampField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public sysdebugAutoCoreFileExportTargetFsmStatus fsmStatus {
            get {
                return this.fsmStatusField;
            }
            set {
                this.fsmStatusField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool fsmStatusSpecified {
            get {
                return this.fsmStatusFieldSpecified;
            }
            set {
                this.fsmStatusFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public byte fsmTry {
            get {
                return this.fsmTryField;
            }
            set {
                this.fsmTryField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool fsmTrySpecified {
            get {
                return this.fsmTryFieldSpecified;
            }
            set {
                this.fsmTryFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string hostname {
            get {
                return this.hostnameField;
            }
            set {
                this.hostnameField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string port {
            get {
                return this.portField;
            }
            set {
                this.portField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public sysdebugAutoCoreFileExportTargetProto proto {
            get {
                return this.protoField;
            }
            set {
                this.protoField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool protoSpecified {
            get {
                return this.protoFieldSpecified;
            }
            set {
                this.protoFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string exportFailureReason {
            get {
                return this.exportFailureReasonField;
            }
            set {
                this.exportFailureReasonField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public sysdebugAutoCoreFileExportTargetExportStatus exportStatus {
            get {
                return this.exportStatusField;
            }
            set {
                this.exportStatusField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool exportStatusSpecified {
            get {
                return this.exportStatusFieldSpecified;
            }
            set {
                this.exportStatusFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string descr {
            get {
                return this.descrField;
            }
            set {
                this.descrField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string postAction {
            get {
                return this.postActionField;
            }
            set {
                this.postActionField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public sysdebugAutoCoreFileExportTargetAdminState adminState {
            get {
                return this.adminStateField;
            }
            set {
                this.adminStateField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool adminStateSpecified {
            get {
                return this.adminStateFieldSpecified;
            }
            set {
                this.adminStateFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string intId {
            get {
                return this.intIdField;
            }
            set {
                this.intIdField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public uint policyLevel {
            get {
                return this.policyLevelField;
            }
            set {
                this.policyLevelField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool policyLevelSpecified {
            get {
                return this.policyLevelFieldSpecified;
            }
            set {
                this.policyLevelFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public sysdebugAutoCoreFileExportTargetPolicyOwner policyOwner {
            get {
                return this.policyOwnerField;
            }
            set {
                this.policyOwnerField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool policyOwnerSpecified {
            get {
                return this.policyOwnerFieldSpecified;
            }
            set {
                this.policyOwnerFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string childAction {
            get {
                return this.childActionField;
            }
            set {
                this.childActionField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string dn {
            get {
                return this.dnField;
            }
            set {
                this.dnField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string rn {
            get {
                return this.rnField;
            }
            set {
                this.rnField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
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
