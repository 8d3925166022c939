using System;
using System.Xml.Serialization;

namespace WellaNor.UcsModel.Interface.Result
{
    [XmlRoot(Namespace = "", IsNullable = false)]
    [Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.17929")]
    public class etherLossStats
    {
        [XmlElement("etherLossStatsHist")]
        public etherLossStatsHist[] Items { get; set; }
        [XmlText()]
        public string[] Text { get; set; }
        [XmlIgnore()]
        public bool SQETestSpecified { get; set; }
        [XmlIgnore()]
        public bool SQETestDeltaSpecified { get; set; }
        [XmlIgnore()]
        public bool SQETestDeltaAvgSpecified { get; set; }
        [XmlIgnore()]
        public bool SQETestDeltaMaxSpecified { get; set; }
        [XmlIgnore()]
        public bool SQETestDeltaMinSpecified { get; set; }
        [XmlIgnore()]
        public bool carrierSenseSpecified { get; set; }
        [XmlIgnore()]
        public bool carrierSenseDeltaSpecified { get; set; }
        [XmlIgnore()]
        public bool carrierSenseDeltaAvgSpecified { get; set; }
        [XmlIgnore()]
        public bool carrierSenseDeltaMaxSpecified { get; set; }
        [XmlIgnore()]
        public bool carrierSenseDeltaMinSpecified { get; set; }
        [XmlIgnore()]
        public bool excessCollisionSpecified { get; set; }
        [XmlIgnore()]
        public bool excessCollisionDeltaSpecified { get; set; }
        [XmlIgnore()]
        public bool excessCollisionDeltaAvgSpecified { get; set; }
        [XmlIgnore()]
        public bool excessCollisionDeltaMaxSpecified { get; set; }
        [XmlIgnore()]
        public bool excessCollisionDeltaMinSpecified { get; set; }
        [XmlIgnore()]
        public bool giantsSpecified { get; set; }
        [XmlIgnore()]
        public bool giantsDeltaSpecified { get; set; }
        [XmlIgnore()]
        public bool giantsDeltaAvgSpecified { get; set; }
        [XmlIgnore()]
        public bool giantsDeltaMaxSpecified { get; set; }
        [XmlIgnore()]
        public bool giantsDeltaMinSpecified { get; set; }
        [XmlIgnore()]
        public bool lateCollisionSpecified { get; set; }
        [XmlIgnore()]
        public bool lateCollisionDeltaSpecified { get; set; }
        [XmlIgnore()]
        public bool lateCollisionDeltaAvgSpecified { get; set; }
        [XmlIgnore()]
        public bool lateCollisionDeltaMaxSpecified { get; set; }
        [XmlIgnore()]
        public bool lateCollisionDeltaMinSpecified { get; set; }
        [XmlIgnore()]
        public bool multiCollisionSpecified { get; set; }
        [XmlIgnore()]
        public bool multiCollisionDeltaSpecified { get; set; }
        [XmlIgnore()]
        public bool multiCollisionDeltaAvgSpecified { get; set; }
        [XmlIgnore()]
        public bool multiCollisionDeltaMaxSpecified { get; set; }
        [XmlIgnore()]
        public bool multiCollisionDeltaMinSpecified { get; set; }
        [XmlIgnore()]
        public bool singleCollisionSpecified { get; set; }
        [XmlIgnore()]
        public bool singleCollisionDeltaSpecified { get; set; }
        [XmlIgnore()]
        public bool singleCollisionDeltaAvgSpecified { get; set; }
        [XmlIgnore()]
        public bool singleCollisionDeltaMaxSpecified { get; set; }
        [XmlIgnore()]
        public bool singleCollisionDeltaMinSpecified { get; set; }
        [XmlIgnore()]
        public bool symbolSpecified { get; set; }
        [XmlIgnore()]
        public bool symbolDeltaSpecified { get; set; }
        [XmlIgnore()]
        public bool symbolDeltaAvgSpecified { get; set; }
        [XmlIgnore()]
        public bool symbolDeltaMaxSpecified { get; set; }
        [XmlIgnore()]
        public bool symbolDeltaMinSpecified { get; set; }
        [XmlIgnore()]
        public bool intervalsSpecified { get; set; }
        [XmlIgnore()]
        public bool updateSpecified { get; set; }
        [XmlAttribute()]
        public ulong SQETest { get; set; }
        [XmlAttribute()]
        public ulong SQETestDelta { get; set; }
        [XmlAttribute()]
        public ulong SQETestDeltaAvg { get; set; }
        [XmlAttribute()]
        public ulong SQETestDeltaMax { get; set; }
        [XmlAttribute()]
        public ulong SQETestDeltaMin { get; set; }
        [XmlAttribute()]
        public ulong carrierSense { get; set; }
        [XmlAttribute()]
        public ulong carrierSenseDelta { get; set; }
        [XmlAttribute()]
        public ulong carrierSenseDeltaAvg { get; set; }
        [XmlAttribute()]
        public ulong carrierSenseDeltaMax { get; set; }
        [XmlAttribute()]
        public ulong carrierSenseDeltaMin { get; set; }
        [XmlAttribute()]
        public ulong excessCollision { get; set; }
        [XmlAttribute()]
        public ulong excessCollisionDelta { get; set; }
        [XmlAttribute()]
        public ulong excessCollisionDeltaAvg { get; set; }
        [XmlAttribute()]
        public ulong excessCollisionDeltaMax { get; set; }
        [XmlAttribute()]
        public ulong excessCollisionDeltaMin { get; set; }
        [XmlAttribute()]
        public ulong giants { get; set; }
        [XmlAttribute()]
        public ulong giantsDelta { get; set; }
        [XmlAttribute()]
        public ulong giantsDeltaAvg { get; set; }
        [XmlAttribute()]
        public ulong giantsDeltaMax { get; set; }
        [XmlAttribute()]
        public ulong giantsDeltaMin { get; set; }
        [XmlAttribute()]
        public ulong lateCollision { get; set; }
        [XmlAttribute()]
        public ulong lateCollisionDelta { get; set; }
        [XmlAttribute()]
        public ulong lateCollisionDeltaAvg { get; set; }
        [XmlAttribute()]
        public ulong lateCollisionDeltaMax { get; set; }
        [XmlAttribute()]
        public ulong lateCollisionDeltaMin { get; set; }
        [XmlAttribute()]
        public ulong multiCollision { get; set; }
        [XmlAttribute()]
        public ulong multiCollisionDelta { get; set; }
        [XmlAttribute()]
        public ulong multiCollisionDeltaAvg { get; set; }
        [XmlAttribute()]
        public ulong multiCollisionDeltaMax { get; set; }
        [XmlAttribute()]
        public ulong multiCollisionDeltaMin { get; set; }
        [XmlAttribute()]
        public ulong singleCollision { get; set; }
        [XmlAttribute()]
        public ulong singleCollisionDelta { get; set; }
        [XmlAttribute()]
        public ulong singleCollisionDeltaAvg { get; set; }
        [XmlAttribute()]
        public ulong singleCollisionDeltaMax { get; set; }
        [XmlAttribute()]
        public ulong singleCollisionDeltaMin { get; set; }
        [XmlAttribute()]
        public ulong symbol { get; set; }
        [XmlAttribute()]
        public ulong symbolDelta { get; set; }
        [XmlAttribute()]
        public ulong symbolDeltaAvg { get; set; }
        [XmlAttribute()]
        public ulong symbolDeltaMax { get; set; }
        [XmlAttribute()]
        public ulong symbolDeltaMin { get; set; }
        [XmlAttribute()]
        public string thresholded { get; set; }
        [XmlAttribute()]
        public uint intervals { get; set; }
        [XmlAttribute()]
        public uint update { get; set; }
        [XmlAttribute()]
        public string suspect { get; set; }
        [XmlAttribute()]
        public string timeCollected { get; set; }
        [XmlAttribute()]
        public string childAction { get; set; }
        [XmlAttribute()]
        public string dn { get; set; }
        [XmlAttribute()]
        public string rn { get; set; }
        [XmlAttribute()]
        public string status { get; set; }
    }
}
