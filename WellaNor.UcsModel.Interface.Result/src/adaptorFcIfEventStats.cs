using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace WellaNor.UcsModel.Interface.Result
{
    [Serializable]
    [XmlRoot(Namespace = "", IsNullable = false)]
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class adaptorFcIfEventStats
    {
        [XmlElement("adaptorFcIfEventStatsHist")]
        public adaptorFcIfEventStatsHist[] Items { get; set; }

        [XmlText()]
        public string[] Text { get; set; }

        [XmlAttribute]
        public string invalidCRCCount { get; set; }
        [XmlAttribute]
        public string invalidCRCCountDelta { get; set; }
        [XmlAttribute]
        public string invalidCRCCountDeltaAvg { get; set; }
        [XmlAttribute]
        public string invalidCRCCountDeltaMax { get; set; }
        [XmlAttribute]
        public string invalidCRCCountDeltaMin { get; set; }
        [XmlAttribute]
        public string linkFailureCount { get; set; }
        [XmlAttribute]
        public string linkFailureCountDelta { get; set; }
        [XmlAttribute]
        public string linkFailureCountDeltaAvg { get; set; }
        [XmlAttribute]
        public string linkFailureCountDeltaMax { get; set; }
        [XmlAttribute]
        public string linkFailureCountDeltaMin { get; set; }
        [XmlAttribute]
        public string lipCount { get; set; }
        [XmlAttribute]
        public string lipCountDelta { get; set; }
        [XmlAttribute]
        public string lipCountDeltaAvg { get; set; }
        [XmlAttribute]
        public string lipCountDeltaMax { get; set; }
        [XmlAttribute]
        public string lipCountDeltaMin { get; set; }
        [XmlAttribute]
        public string lossOfSignalCount { get; set; }
        [XmlAttribute]
        public string lossOfSignalCountDelta { get; set; }
        [XmlAttribute]
        public string lossOfSignalCountDeltaAvg { get; set; }
        [XmlAttribute]
        public string lossOfSignalCountDeltaMax { get; set; }
        [XmlAttribute]
        public string lossOfSignalCountDeltaMin { get; set; }
        [XmlAttribute]
        public string lossOfSyncCount { get; set; }
        [XmlAttribute]
        public string lossOfSyncCountDelta { get; set; }
        [XmlAttribute]
        public string lossOfSyncCountDeltaAvg { get; set; }
        [XmlAttribute]
        public string lossOfSyncCountDeltaMax { get; set; }
        [XmlAttribute]
        public string lossOfSyncCountDeltaMin { get; set; }
        [XmlAttribute]
        public string nOSCount { get; set; }
        [XmlAttribute]
        public string nOSCountDelta { get; set; }
        [XmlAttribute]
        public string nOSCountDeltaAvg { get; set; }
        [XmlAttribute]
        public string nOSCountDeltaMax { get; set; }
        [XmlAttribute]
        public string nOSCountDeltaMin { get; set; }
        [XmlAttribute]
        public string secondsSinceLastReset { get; set; }
        [XmlAttribute]
        public string secondsSinceLastResetDelta { get; set; }
        [XmlAttribute]
        public string secondsSinceLastResetDeltaAvg { get; set; }
        [XmlAttribute]
        public string secondsSinceLastResetDeltaMax { get; set; }
        [XmlAttribute]
        public string secondsSinceLastResetDeltaMin { get; set; }
        [XmlAttribute]
        public string seqProtocolErrCount { get; set; }
        [XmlAttribute]
        public string seqProtocolErrCountDelta { get; set; }
        [XmlAttribute]
        public string seqProtocolErrCountDeltaAvg { get; set; }
        [XmlAttribute]
        public string seqProtocolErrCountDeltaMax { get; set; }
        [XmlAttribute]
        public string seqProtocolErrCountDeltaMin { get; set; }
        [XmlAttribute]
        public string thresholded { get; set; }
        [XmlAttribute]
        public uint intervals { get; set; }
        [XmlIgnore]
        public bool intervalsSpecified { get; set; }
        [XmlAttribute]
        public uint update { get; set; }
        [XmlIgnore]
        public bool updateSpecified { get; set; }
        [XmlAttribute]
        public string suspect { get; set; }
        [XmlAttribute]
        public string timeCollected { get; set; }
        [XmlAttribute]
        public string childAction { get; set; }
        [XmlAttribute]
        public string dn { get; set; }
        [XmlAttribute]
        public string rn { get; set; }
        [XmlAttribute]
        public string status { get; set; }
    }

    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.0.30319.17929")]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class adaptorFcIfEventStatsHist
    {
        [XmlAttribute]
        public ulong id { get; set; }
        [XmlIgnore]
        public bool idSpecified { get; set; }
        [XmlAttribute]
        public string invalidCRCCount { get; set; }
        [XmlAttribute]
        public string invalidCRCCountDelta { get; set; }
        [XmlAttribute]
        public string invalidCRCCountDeltaAvg { get; set; }
        [XmlAttribute]
        public string invalidCRCCountDeltaMax { get; set; }
        [XmlAttribute]
        public string invalidCRCCountDeltaMin { get; set; }
        [XmlAttribute]
        public string linkFailureCount { get; set; }
        [XmlAttribute]
        public string linkFailureCountDelta { get; set; }
        [XmlAttribute]
        public string linkFailureCountDeltaAvg { get; set; }
        [XmlAttribute]
        public string linkFailureCountDeltaMax { get; set; }
        [XmlAttribute]
        public string linkFailureCountDeltaMin { get; set; }
        [XmlAttribute]
        public string lipCount { get; set; }
        [XmlAttribute]
        public string lipCountDelta { get; set; }
        [XmlAttribute]
        public string lipCountDeltaAvg { get; set; }
        [XmlAttribute]
        public string lipCountDeltaMax { get; set; }
        [XmlAttribute]
        public string lipCountDeltaMin { get; set; }
        [XmlAttribute]
        public string lossOfSignalCount { get; set; }
        [XmlAttribute]
        public string lossOfSignalCountDelta { get; set; }
        [XmlAttribute]
        public string lossOfSignalCountDeltaAvg { get; set; }
        [XmlAttribute]
        public string lossOfSignalCountDeltaMax { get; set; }
        [XmlAttribute]
        public string lossOfSignalCountDeltaMin { get; set; }
        [XmlAttribute]
        public string lossOfSyncCount { get; set; }
        [XmlAttribute]
        public string lossOfSyncCountDelta { get; set; }
        [XmlAttribute]
        public string lossOfSyncCountDeltaAvg { get; set; }
        [XmlAttribute]
        public string lossOfSyncCountDeltaMax { get; set; }
        [XmlAttribute]
        public string lossOfSyncCountDeltaMin { get; set; }
        [XmlAttribute]
        public string nOSCount { get; set; }
        [XmlAttribute]
        public string nOSCountDelta { get; set; }
        [XmlAttribute]
        public string nOSCountDeltaAvg { get; set; }
        [XmlAttribute]
        public string nOSCountDeltaMax { get; set; }
        [XmlAttribute]
        public string nOSCountDeltaMin { get; set; }
        [XmlAttribute]
        public string secondsSinceLastReset { get; set; }
        [XmlAttribute]
        public string secondsSinceLastResetDelta { get; set; }
        [XmlAttribute]
        public string secondsSinceLastResetDeltaAvg { get; set; }
        [XmlAttribute]
        public string secondsSinceLastResetDeltaMax { get; set; }
        [XmlAttribute]
        public string secondsSinceLastResetDeltaMin { get; set; }
        [XmlAttribute]
        public string seqProtocolErrCount { get; set; }
        [XmlAttribute]
        public string seqProtocolErrCountDelta { get; set; }
        [XmlAttribute]
        public string seqProtocolErrCountDeltaAvg { get; set; }
        [XmlAttribute]
        public string seqProtocolErrCountDeltaMax { get; set; }
        [XmlAttribute]
        public string seqProtocolErrCountDeltaMin { get; set; }
        [XmlAttribute]
        public string thresholded { get; set; }
        [XmlAttribute]
        public string mostRecent { get; set; }
        [XmlAttribute]
        public string suspect { get; set; }
        [XmlAttribute]
        public string timeCollected { get; set; }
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
