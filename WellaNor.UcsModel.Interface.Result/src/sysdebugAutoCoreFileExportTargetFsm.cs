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
    public class sysdebugAutoCoreFileExportTargetFsm {

        private sysdebugAutoCoreFileExportTargetFsmStage[] itemsField;

        private string[] textField;

        private sysdebugAutoCoreFileExportTargetFsmCurrentFsm currentFsmField;

        private bool currentFsmFieldSpecified;

        private string completionTimeField;

        private string descrField;

        private sysdebugAutoCoreFileExportTargetFsmFsmStatus fsmStatusField;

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

        /// <remarks/>
        [XmlElementAttribute("sysdebugAutoCoreFileExportTargetFsmStage")]
        public sysdebugAutoCoreFileExportTargetFsmStage[] Items {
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
        public sysdebugAutoCoreFileExportTargetFsmCurrentFsm currentFsm {
            get {
                return this.currentFsmField;
            }
            set {
                this.currentFsmField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool currentFsmSpecified {
            get {
                return this.currentFsmFieldSpecified;
            }
            set {
                this.currentFsmFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string completionTime {
            get {
                return this.completionTimeField;
            }
            set {
                this.completionTimeField = value;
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
        public sysdebugAutoCoreFileExportTargetFsmFsmStatus fsmStatus {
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
        public uint instanceId {
            get {
                return this.instanceIdField;
            }
            set {
                this.instanceIdField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool instanceIdSpecified {
            get {
                return this.instanceIdFieldSpecified;
            }
            set {
                this.instanceIdFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string progress {
            get {
                return this.progressField;
            }
            set {
                this.progressField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string rmtErrCode {
            get {
                return this.rmtErrCodeField;
            }
            set {
                this.rmtErrCodeField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string rmtErrDescr {
            get {
                return this.rmtErrDescrField;
            }
            set {
                this.rmtErrDescrField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string rmtRslt {
            get {
                return this.rmtRsltField;
            }
            set {
                this.rmtRsltField = value;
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
