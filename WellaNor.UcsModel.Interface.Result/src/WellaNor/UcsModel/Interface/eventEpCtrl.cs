using WellaNor.UcsModel.Interface.Result;

namespace WellaNor.UcsModel.Interface
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlRoot(Namespace = "", IsNullable = false)]
    public class eventEpCtrl
    {
        private eventEpCtrlLevel levelField;

        private bool levelFieldSpecified;

        private string revertTimeoutField;

        private string dnField;

        private string rnField;

        private string statusField;

        private string[] textField;

        [System.Xml.Serialization.XmlAttribute]
        public eventEpCtrlLevel level
        {
            get
            {
                return this.levelField;
            }
            set
            {
                this.levelField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool levelSpecified
        {
            get
            {
                return this.levelFieldSpecified;
            }
            set
            {
                this.levelFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute]
        public string revertTimeout
        {
            get
            {
                return this.revertTimeoutField;
            }
            set
            {
                this.revertTimeoutField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute]
        public string dn
        {
            get
            {
                return this.dnField;
            }
            set
            {
                this.dnField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute]
        public string rn
        {
            get
            {
                return this.rnField;
            }
            set
            {
                this.rnField = value;
            }
        }

        [System.Xml.Serialization.XmlAttribute]
        public string status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
            }
        }

        [System.Xml.Serialization.XmlText]
        public string[] Text
        {
            get
            {
                return this.textField;
            }
            set
            {
                this.textField = value;
            }
        }
    }
}
