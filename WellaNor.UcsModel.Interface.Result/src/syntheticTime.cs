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
    public class syntheticTime {

        private ulong tsField;

        private bool tsFieldSpecified;

        private string childActionField;

        private string dnField;

        private string rnField;

        private string statusField;

        private string[] textField;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public ulong ts {
            get {
                return this.tsField;
            }
            set {
                this.tsField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool tsSpecified {
            get {
                return this.tsFieldSpecified;
            }
            set {
                this.tsFieldSpecified = value;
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
