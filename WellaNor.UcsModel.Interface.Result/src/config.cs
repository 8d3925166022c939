using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace WellaNor.UcsModel.Interface.Result {
    [Serializable()]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public class configMap {
        private configMapPair[] pairField;
        [XmlElement("pair", Form = XmlSchemaForm.Unqualified)]
        public configMapPair[] pair {
            get {
                return this.pairField;
            }
            set {
                this.pairField = value;
            }
        }
    }

    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public class configMapPair {
        private object managedObjectField;
        private string keyField;

        public object managedObject {
            get {
                return this.managedObjectField;
            }
            set {
                this.managedObjectField = value;
            }
        }

        [XmlAttribute()]
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
    }

    [Serializable()]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    public class configConfig {
        private object managedObjectField;
        public object managedObject {
            get {
                return this.managedObjectField;
            }
            set {
                this.managedObjectField = value;
            }
        }
    }
}
