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
    public class sysdebugAutoCoreFileExportTargetFsmStage {

        private sysdebugAutoCoreFileExportTargetFsmStageName nameField;

        private bool nameFieldSpecified;

        private string descrField;

        private string lastUpdateTimeField;

        private ushort orderField;

        private bool orderFieldSpecified;

        private byte retryField;

        private bool retryFieldSpecified;

        private sysdebugAutoCoreFileExportTargetFsmStageStageStatus stageStatusField;

        private bool stageStatusFieldSpecified;

        private string childActionField;

        private string dnField;

        private string rnField;

        private string statusField;

        private string[] textField;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public sysdebugAutoCoreFileExportTargetFsmStageName name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool nameSpecified {
            get {
                return this.nameFieldSpecified;
            }
            set {
                this.nameFieldSpecified = value;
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
        public string lastUpdateTime {
            get {
                return this.lastUpdateTimeField;
            }
            set {
                this.lastUpdateTimeField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public ushort order {
            get {
                return this.orderField;
            }
            set {
                this.orderField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool orderSpecified {
            get {
                return this.orderFieldSpecified;
            }
            set {
                this.orderFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public byte retry {
            get {
                return this.retryField;
            }
            set {
                this.retryField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool retrySpecified {
            get {
                return this.retryFieldSpecified;
            }
            set {
                this.retryFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public sysdebugAutoCoreFileExportTargetFsmStageStageStatus stageStatus {
            get {
                return this.stageStatusField;
            }
            set {
                this.stageStatusField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool stageStatusSpecified {
            get {
                return this.stageStatusFieldSpecified;
            }
            set {
                this.stageStatusFieldSpecified = value;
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
    }
}
