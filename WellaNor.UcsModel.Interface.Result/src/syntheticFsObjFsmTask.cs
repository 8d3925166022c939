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
    public class syntheticFsObjFsmTask {

        private string flagsField;

        private syntheticFsObjFsmTaskItem itemField;

        private bool itemFieldSpecified;

        private syntheticFsObjFsmTaskCompletion completionField;

        private bool completionFieldSpecified;

        private uint seqIdField;

        private bool seqIdFieldSpecified;

        private string childActionField;

        private string dnField;

        private string rnField;

        private string statusField;

        private string[] textField;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string flags {
            get {
                return this.flagsField;
            }
            set {
                this.flagsField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public syntheticFsObjFsmTaskItem item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool itemSpecified {
            get {
                return this.itemFieldSpecified;
            }
            set {
                this.itemFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public syntheticFsObjFsmTaskCompletion completion {
            get {
                return this.completionField;
            }
            set {
                this.completionField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool completionSpecified {
            get {
                return this.completionFieldSpecified;
            }
            set {
                this.completionFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public uint seqId {
            get {
                return this.seqIdField;
            }
            set {
                this.seqIdField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool seqIdSpecified {
            get {
                return this.seqIdFieldSpecified;
            }
            set {
                this.seqIdFieldSpecified = value;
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
