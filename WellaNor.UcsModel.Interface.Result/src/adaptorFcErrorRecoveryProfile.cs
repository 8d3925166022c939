using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace WellaNor.UcsModel.Interface.Result
{
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlRoot(Namespace = "", IsNullable = false)]
    [GeneratedCode("xsd", "4.0.30319.17929")]
    public class adaptorFcErrorRecoveryProfile
    {
        [XmlAttribute]
        public string errorDetectTimeout { get; set; }
        [XmlAttribute]
        public string fcpErrorRecovery { get; set; }
        [XmlAttribute]
        public string linkDownTimeout { get; set; }
        [XmlAttribute]
        public string portDownIoRetryCount { get; set; }
        [XmlAttribute]
        public string portDownTimeout { get; set; }
        [XmlAttribute]
        public string resourceAllocationTimeout { get; set; }
        [XmlAttribute]
        public string childAction { get; set; }
        [XmlAttribute]
        public string dn { get; set; }
        [XmlAttribute]
        public string rn { get; set; }
        [XmlAttribute]
        public string status { get; set; }

        [XmlText()]
        public string[] Text { get; set; }
    }
}
