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
    public class Method {
        private object externalMethodField;
        public object externalMethod {
            get {
                return this.externalMethodField;
            }
            set {
                this.externalMethodField = value;
            }
        }
    }
}
