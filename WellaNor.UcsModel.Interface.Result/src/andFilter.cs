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
    [XmlRoot("and", Namespace = "", IsNullable = false)]
    public class andFilter {
        private object[] abstractFilterField;
        [XmlElement("abstractFilter")]
        [XmlElement("and", typeof(andFilter))]
        [XmlElement("eq", typeof(eqFilter))]
        [XmlElement("gt", typeof(gtFilter))]
        [XmlElement("gte", typeof(gteFilter))]
        [XmlElement("lt", typeof(ltFilter))]
        [XmlElement("neq", typeof(neqFilter))]
        [XmlElement("not", typeof(notFilter))]
        [XmlElement("or", typeof(orFilter1))]
        public object[] abstractFilter {
            get {
                return this.abstractFilterField;
            }
            set {
                this.abstractFilterField = value;
            }
        }
    }
}
