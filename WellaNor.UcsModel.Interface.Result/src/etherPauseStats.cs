using System;
using System.Xml.Serialization;

namespace WellaNor.UcsModel.Interface.Result
{
    [Serializable]
    [XmlRoot(Namespace = "", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class etherPauseStats
    {
        private etherPauseStatsHist[] itemsField;
        private string[] textField;
        private ulong recvPauseField;
        private bool recvPauseFieldSpecified;
        private ulong recvPauseDeltaField;
        private bool recvPauseDeltaFieldSpecified;
        private ulong recvPauseDeltaAvgField;
        private bool recvPauseDeltaAvgFieldSpecified;
        private ulong recvPauseDeltaMaxField;
        private bool recvPauseDeltaMaxFieldSpecified;
        private ulong recvPauseDeltaMinField;
        private bool recvPauseDeltaMinFieldSpecified;
        private ulong resetsField;
        private bool resetsFieldSpecified;
        private ulong resetsDeltaField;
        private bool resetsDeltaFieldSpecified;
        private ulong resetsDeltaAvgField;
        private bool resetsDeltaAvgFieldSpecified;
        private ulong resetsDeltaMaxField;
        private bool resetsDeltaMaxFieldSpecified;
        private ulong resetsDeltaMinField;
        private bool resetsDeltaMinFieldSpecified;
        private string thresholdedField;
        private ulong xmitPauseField;
        private bool xmitPauseFieldSpecified;
        private ulong xmitPauseDeltaField;
        private bool xmitPauseDeltaFieldSpecified;
        private ulong xmitPauseDeltaAvgField;
        private bool xmitPauseDeltaAvgFieldSpecified;
        private ulong xmitPauseDeltaMaxField;
        private bool xmitPauseDeltaMaxFieldSpecified;
        private ulong xmitPauseDeltaMinField;
        private bool xmitPauseDeltaMinFieldSpecified;
        private uint intervalsField;
        private bool intervalsFieldSpecified;
        private uint updateField;
        private bool updateFieldSpecified;
        private string suspectField;
        private string timeCollectedField;
        private string childActionField;
        private string dnField;
        private string rnField;
        private string statusField;

        [XmlElement("etherPauseStatsHist")]
        public etherPauseStatsHist[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }

        [XmlText()]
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

        [XmlAttribute()]
        public ulong recvPause
        {
            get
            {
                return this.recvPauseField;
            }
            set
            {
                this.recvPauseField = value;
            }
        }

        [XmlIgnore()]
        public bool recvPauseSpecified
        {
            get
            {
                return this.recvPauseFieldSpecified;
            }
            set
            {
                this.recvPauseFieldSpecified = value;
            }
        }

        [XmlAttribute()]
        public ulong recvPauseDelta
        {
            get
            {
                return this.recvPauseDeltaField;
            }
            set
            {
                this.recvPauseDeltaField = value;
            }
        }

        [XmlIgnore()]
        public bool recvPauseDeltaSpecified
        {
            get
            {
                return this.recvPauseDeltaFieldSpecified;
            }
            set
            {
                this.recvPauseDeltaFieldSpecified = value;
            }
        }

        [XmlAttribute()]
        public ulong recvPauseDeltaAvg
        {
            get
            {
                return this.recvPauseDeltaAvgField;
            }
            set
            {
                this.recvPauseDeltaAvgField = value;
            }
        }

        [XmlIgnore()]
        public bool recvPauseDeltaAvgSpecified
        {
            get
            {
                return this.recvPauseDeltaAvgFieldSpecified;
            }
            set
            {
                this.recvPauseDeltaAvgFieldSpecified = value;
            }
        }

        [XmlAttribute()]
        public ulong recvPauseDeltaMax
        {
            get
            {
                return this.recvPauseDeltaMaxField;
            }
            set
            {
                this.recvPauseDeltaMaxField = value;
            }
        }

        [XmlIgnore()]
        public bool recvPauseDeltaMaxSpecified
        {
            get
            {
                return this.recvPauseDeltaMaxFieldSpecified;
            }
            set
            {
                this.recvPauseDeltaMaxFieldSpecified = value;
            }
        }

        [XmlAttribute()]
        public ulong recvPauseDeltaMin
        {
            get
            {
                return this.recvPauseDeltaMinField;
            }
            set
            {
                this.recvPauseDeltaMinField = value;
            }
        }

        [XmlIgnore()]
        public bool recvPauseDeltaMinSpecified
        {
            get
            {
                return this.recvPauseDeltaMinFieldSpecified;
            }
            set
            {
                this.recvPauseDeltaMinFieldSpecified = value;
            }
        }

        [XmlAttribute()]
        public ulong resets
        {
            get
            {
                return this.resetsField;
            }
            set
            {
                this.resetsField = value;
            }
        }

        [XmlIgnore()]
        public bool resetsSpecified
        {
            get
            {
                return this.resetsFieldSpecified;
            }
            set
            {
                this.resetsFieldSpecified = value;
            }
        }

        [XmlAttribute()]
        public ulong resetsDelta
        {
            get
            {
                return this.resetsDeltaField;
            }
            set
            {
                this.resetsDeltaField = value;
            }
        }

        [XmlIgnore()]
        public bool resetsDeltaSpecified
        {
            get
            {
                return this.resetsDeltaFieldSpecified;
            }
            set
            {
                this.resetsDeltaFieldSpecified = value;
            }
        }

        [XmlAttribute()]
        public ulong resetsDeltaAvg
        {
            get
            {
                return this.resetsDeltaAvgField;
            }
            set
            {
                this.resetsDeltaAvgField = value;
            }
        }

        [XmlIgnore()]
        public bool resetsDeltaAvgSpecified
        {
            get
            {
                return this.resetsDeltaAvgFieldSpecified;
            }
            set
            {
                this.resetsDeltaAvgFieldSpecified = value;
            }
        }

        [XmlAttribute()]
        public ulong resetsDeltaMax
        {
            get
            {
                return this.resetsDeltaMaxField;
            }
            set
            {
                this.resetsDeltaMaxField = value;
            }
        }

        [XmlIgnore()]
        public bool resetsDeltaMaxSpecified
        {
            get
            {
                return this.resetsDeltaMaxFieldSpecified;
            }
            set
            {
                this.resetsDeltaMaxFieldSpecified = value;
            }
        }

        [XmlAttribute()]
        public ulong resetsDeltaMin
        {
            get
            {
                return this.resetsDeltaMinField;
            }
            set
            {
                this.resetsDeltaMinField = value;
            }
        }

        [XmlIgnore()]
        public bool resetsDeltaMinSpecified
        {
            get
            {
                return this.resetsDeltaMinFieldSpecified;
            }
            set
            {
                this.resetsDeltaMinFieldSpecified = value;
            }
        }

        [XmlAttribute()]
        public string thresholded
        {
            get
            {
                return this.thresholdedField;
            }
            set
            {
                this.thresholdedField = value;
            }
        }

        [XmlAttribute()]
        public ulong xmitPause
        {
            get
            {
                return this.xmitPauseField;
            }
            set
            {
                this.xmitPauseField = value;
            }
        }

        [XmlIgnore()]
        public bool xmitPauseSpecified
        {
            get
            {
                return this.xmitPauseFieldSpecified;
            }
            set
            {
                this.xmitPauseFieldSpecified = value;
            }
        }

        [XmlAttribute()]
        public ulong xmitPauseDelta
        {
            get
            {
                return this.xmitPauseDeltaField;
            }
            set
            {
                this.xmitPauseDeltaField = value;
            }
        }

        [XmlIgnore()]
        public bool xmitPauseDeltaSpecified
        {
            get
            {
                return this.xmitPauseDeltaFieldSpecified;
            }
            set
            {
                this.xmitPauseDeltaFieldSpecified = value;
            }
        }

        [XmlAttribute()]
        public ulong xmitPauseDeltaAvg
        {
            get
            {
                return this.xmitPauseDeltaAvgField;
            }
            set
            {
                this.xmitPauseDeltaAvgField = value;
            }
        }

        [XmlIgnore()]
        public bool xmitPauseDeltaAvgSpecified
        {
            get
            {
                return this.xmitPauseDeltaAvgFieldSpecified;
            }
            set
            {
                this.xmitPauseDeltaAvgFieldSpecified = value;
            }
        }

        [XmlAttribute()]
        public ulong xmitPauseDeltaMax
        {
            get
            {
                return this.xmitPauseDeltaMaxField;
            }
            set
            {
                this.xmitPauseDeltaMaxField = value;
            }
        }

        [XmlIgnore()]
        public bool xmitPauseDeltaMaxSpecified
        {
            get
            {
                return this.xmitPauseDeltaMaxFieldSpecified;
            }
            set
            {
                this.xmitPauseDeltaMaxFieldSpecified = value;
            }
        }

        [XmlAttribute()]
        public ulong xmitPauseDeltaMin
        {
            get
            {
                return this.xmitPauseDeltaMinField;
            }
            set
            {
                this.xmitPauseDeltaMinField = value;
            }
        }

        [XmlIgnore()]
        public bool xmitPauseDeltaMinSpecified
        {
            get
            {
                return this.xmitPauseDeltaMinFieldSpecified;
            }
            set
            {
                this.xmitPauseDeltaMinFieldSpecified = value;
            }
        }

        [XmlAttribute()]
        public uint intervals
        {
            get
            {
                return this.intervalsField;
            }
            set
            {
                this.intervalsField = value;
            }
        }

        [XmlIgnore()]
        public bool intervalsSpecified
        {
            get
            {
                return this.intervalsFieldSpecified;
            }
            set
            {
                this.intervalsFieldSpecified = value;
            }
        }

        [XmlAttribute()]
        public uint update
        {
            get
            {
                return this.updateField;
            }
            set
            {
                this.updateField = value;
            }
        }

        [XmlIgnore()]
        public bool updateSpecified
        {
            get
            {
                return this.updateFieldSpecified;
            }
            set
            {
                this.updateFieldSpecified = value;
            }
        }

        [XmlAttribute()]
        public string suspect
        {
            get
            {
                return this.suspectField;
            }
            set
            {
                this.suspectField = value;
            }
        }

        [XmlAttribute()]
        public string timeCollected
        {
            get
            {
                return this.timeCollectedField;
            }
            set
            {
                this.timeCollectedField = value;
            }
        }

        [XmlAttribute()]
        public string childAction
        {
            get
            {
                return this.childActionField;
            }
            set
            {
                this.childActionField = value;
            }
        }

        [XmlAttribute()]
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

        [XmlAttribute()]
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

        [XmlAttribute()]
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
    }
}
