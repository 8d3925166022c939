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
    [XmlRoot("lt", Namespace = "", IsNullable = false)]
    public class ltFilter {
        private WellaNor.UcsModel.Interface.namingClassId classField;
        private WellaNor.UcsModel.Interface.namingPropertyId propertyField;
        private string valueField;
        [XmlAttribute()]
        public WellaNor.UcsModel.Interface.namingClassId @class {
            get {
                return this.classField;
            }
            set {
                this.classField = value;
            }
        }
        [XmlAttribute()]
        public WellaNor.UcsModel.Interface.namingPropertyId property {
            get {
                return this.propertyField;
            }
            set {
                this.propertyField = value;
            }
        }
        [XmlAttribute()]
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
