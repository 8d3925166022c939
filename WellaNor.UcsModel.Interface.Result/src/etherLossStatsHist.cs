using System;

namespace WellaNor.UcsModel.Interface.Result
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class etherLossStatsHist
    {

        private ulong sQETestField;

        private bool sQETestFieldSpecified;

        private ulong sQETestDeltaField;

        private bool sQETestDeltaFieldSpecified;

        private ulong sQETestDeltaAvgField;

        private bool sQETestDeltaAvgFieldSpecified;

        private ulong sQETestDeltaMaxField;

        private bool sQETestDeltaMaxFieldSpecified;

        private ulong sQETestDeltaMinField;

        private bool sQETestDeltaMinFieldSpecified;

        private ulong carrierSenseField;

        private bool carrierSenseFieldSpecified;

        private ulong carrierSenseDeltaField;

        private bool carrierSenseDeltaFieldSpecified;

        private ulong carrierSenseDeltaAvgField;

        private bool carrierSenseDeltaAvgFieldSpecified;

        private ulong carrierSenseDeltaMaxField;

        private bool carrierSenseDeltaMaxFieldSpecified;

        private ulong carrierSenseDeltaMinField;

        private bool carrierSenseDeltaMinFieldSpecified;

        private ulong excessCollisionField;

        private bool excessCollisionFieldSpecified;

        private ulong excessCollisionDeltaField;

        private bool excessCollisionDeltaFieldSpecified;

        private ulong excessCollisionDeltaAvgField;

        private bool excessCollisionDeltaAvgFieldSpecified;

        private ulong excessCollisionDeltaMaxField;

        private bool excessCollisionDeltaMaxFieldSpecified;

        private ulong excessCollisionDeltaMinField;

        private bool excessCollisionDeltaMinFieldSpecified;

        private ulong giantsField;

        private bool giantsFieldSpecified;

        private ulong giantsDeltaField;

        private bool giantsDeltaFieldSpecified;

        private ulong giantsDeltaAvgField;

        private bool giantsDeltaAvgFieldSpecified;

        private ulong giantsDeltaMaxField;

        private bool giantsDeltaMaxFieldSpecified;

        private ulong giantsDeltaMinField;

        private bool giantsDeltaMinFieldSpecified;

        private ulong idField;

        private bool idFieldSpecified;

        private ulong lateCollisionField;

        private bool lateCollisionFieldSpecified;

        private ulong lateCollisionDeltaField;

        private bool lateCollisionDeltaFieldSpecified;

        private ulong lateCollisionDeltaAvgField;

        private bool lateCollisionDeltaAvgFieldSpecified;

        private ulong lateCollisionDeltaMaxField;

        private bool lateCollisionDeltaMaxFieldSpecified;

        private ulong lateCollisionDeltaMinField;

        private bool lateCollisionDeltaMinFieldSpecified;

        private ulong multiCollisionField;

        private bool multiCollisionFieldSpecified;

        private ulong multiCollisionDeltaField;

        private bool multiCollisionDeltaFieldSpecified;

        private ulong multiCollisionDeltaAvgField;

        private bool multiCollisionDeltaAvgFieldSpecified;

        private ulong multiCollisionDeltaMaxField;

        private bool multiCollisionDeltaMaxFieldSpecified;

        private ulong multiCollisionDeltaMinField;

        private bool multiCollisionDeltaMinFieldSpecified;

        private ulong singleCollisionField;

        private bool singleCollisionFieldSpecified;

        private ulong singleCollisionDeltaField;

        private bool singleCollisionDeltaFieldSpecified;

        private ulong singleCollisionDeltaAvgField;

        private bool singleCollisionDeltaAvgFieldSpecified;

        private ulong singleCollisionDeltaMaxField;

        private bool singleCollisionDeltaMaxFieldSpecified;

        private ulong singleCollisionDeltaMinField;

        private bool singleCollisionDeltaMinFieldSpecified;

        private ulong symbolField;

        private bool symbolFieldSpecified;

        private ulong symbolDeltaField;

        private bool symbolDeltaFieldSpecified;

        private ulong symbolDeltaAvgField;

        private bool symbolDeltaAvgFieldSpecified;

        private ulong symbolDeltaMaxField;

        private bool symbolDeltaMaxFieldSpecified;

        private ulong symbolDeltaMinField;

        private bool symbolDeltaMinFieldSpecified;

        private string thresholdedField;

        private string mostRecentField;

        private string suspectField;

        private string timeCollectedField;

        private string childActionField;

        private string dnField;

        private string rnField;

        private string statusField;

        private string[] textField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong SQETest
        {
            get
            {
                return this.sQETestField;
            }
            set
            {
                this.sQETestField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SQETestSpecified
        {
            get
            {
                return this.sQETestFieldSpecified;
            }
            set
            {
                this.sQETestFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong SQETestDelta
        {
            get
            {
                return this.sQETestDeltaField;
            }
            set
            {
                this.sQETestDeltaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SQETestDeltaSpecified
        {
            get
            {
                return this.sQETestDeltaFieldSpecified;
            }
            set
            {
                this.sQETestDeltaFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong SQETestDeltaAvg
        {
            get
            {
                return this.sQETestDeltaAvgField;
            }
            set
            {
                this.sQETestDeltaAvgField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SQETestDeltaAvgSpecified
        {
            get
            {
                return this.sQETestDeltaAvgFieldSpecified;
            }
            set
            {
                this.sQETestDeltaAvgFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong SQETestDeltaMax
        {
            get
            {
                return this.sQETestDeltaMaxField;
            }
            set
            {
                this.sQETestDeltaMaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SQETestDeltaMaxSpecified
        {
            get
            {
                return this.sQETestDeltaMaxFieldSpecified;
            }
            set
            {
                this.sQETestDeltaMaxFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong SQETestDeltaMin
        {
            get
            {
                return this.sQETestDeltaMinField;
            }
            set
            {
                this.sQETestDeltaMinField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SQETestDeltaMinSpecified
        {
            get
            {
                return this.sQETestDeltaMinFieldSpecified;
            }
            set
            {
                this.sQETestDeltaMinFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong carrierSense
        {
            get
            {
                return this.carrierSenseField;
            }
            set
            {
                this.carrierSenseField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool carrierSenseSpecified
        {
            get
            {
                return this.carrierSenseFieldSpecified;
            }
            set
            {
                this.carrierSenseFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong carrierSenseDelta
        {
            get
            {
                return this.carrierSenseDeltaField;
            }
            set
            {
                this.carrierSenseDeltaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool carrierSenseDeltaSpecified
        {
            get
            {
                return this.carrierSenseDeltaFieldSpecified;
            }
            set
            {
                this.carrierSenseDeltaFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong carrierSenseDeltaAvg
        {
            get
            {
                return this.carrierSenseDeltaAvgField;
            }
            set
            {
                this.carrierSenseDeltaAvgField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool carrierSenseDeltaAvgSpecified
        {
            get
            {
                return this.carrierSenseDeltaAvgFieldSpecified;
            }
            set
            {
                this.carrierSenseDeltaAvgFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong carrierSenseDeltaMax
        {
            get
            {
                return this.carrierSenseDeltaMaxField;
            }
            set
            {
                this.carrierSenseDeltaMaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool carrierSenseDeltaMaxSpecified
        {
            get
            {
                return this.carrierSenseDeltaMaxFieldSpecified;
            }
            set
            {
                this.carrierSenseDeltaMaxFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong carrierSenseDeltaMin
        {
            get
            {
                return this.carrierSenseDeltaMinField;
            }
            set
            {
                this.carrierSenseDeltaMinField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool carrierSenseDeltaMinSpecified
        {
            get
            {
                return this.carrierSenseDeltaMinFieldSpecified;
            }
            set
            {
                this.carrierSenseDeltaMinFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong excessCollision
        {
            get
            {
                return this.excessCollisionField;
            }
            set
            {
                this.excessCollisionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool excessCollisionSpecified
        {
            get
            {
                return this.excessCollisionFieldSpecified;
            }
            set
            {
                this.excessCollisionFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong excessCollisionDelta
        {
            get
            {
                return this.excessCollisionDeltaField;
            }
            set
            {
                this.excessCollisionDeltaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool excessCollisionDeltaSpecified
        {
            get
            {
                return this.excessCollisionDeltaFieldSpecified;
            }
            set
            {
                this.excessCollisionDeltaFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong excessCollisionDeltaAvg
        {
            get
            {
                return this.excessCollisionDeltaAvgField;
            }
            set
            {
                this.excessCollisionDeltaAvgField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool excessCollisionDeltaAvgSpecified
        {
            get
            {
                return this.excessCollisionDeltaAvgFieldSpecified;
            }
            set
            {
                this.excessCollisionDeltaAvgFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong excessCollisionDeltaMax
        {
            get
            {
                return this.excessCollisionDeltaMaxField;
            }
            set
            {
                this.excessCollisionDeltaMaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool excessCollisionDeltaMaxSpecified
        {
            get
            {
                return this.excessCollisionDeltaMaxFieldSpecified;
            }
            set
            {
                this.excessCollisionDeltaMaxFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong excessCollisionDeltaMin
        {
            get
            {
                return this.excessCollisionDeltaMinField;
            }
            set
            {
                this.excessCollisionDeltaMinField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool excessCollisionDeltaMinSpecified
        {
            get
            {
                return this.excessCollisionDeltaMinFieldSpecified;
            }
            set
            {
                this.excessCollisionDeltaMinFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong giants
        {
            get
            {
                return this.giantsField;
            }
            set
            {
                this.giantsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool giantsSpecified
        {
            get
            {
                return this.giantsFieldSpecified;
            }
            set
            {
                this.giantsFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong giantsDelta
        {
            get
            {
                return this.giantsDeltaField;
            }
            set
            {
                this.giantsDeltaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool giantsDeltaSpecified
        {
            get
            {
                return this.giantsDeltaFieldSpecified;
            }
            set
            {
                this.giantsDeltaFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong giantsDeltaAvg
        {
            get
            {
                return this.giantsDeltaAvgField;
            }
            set
            {
                this.giantsDeltaAvgField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool giantsDeltaAvgSpecified
        {
            get
            {
                return this.giantsDeltaAvgFieldSpecified;
            }
            set
            {
                this.giantsDeltaAvgFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong giantsDeltaMax
        {
            get
            {
                return this.giantsDeltaMaxField;
            }
            set
            {
                this.giantsDeltaMaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool giantsDeltaMaxSpecified
        {
            get
            {
                return this.giantsDeltaMaxFieldSpecified;
            }
            set
            {
                this.giantsDeltaMaxFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong giantsDeltaMin
        {
            get
            {
                return this.giantsDeltaMinField;
            }
            set
            {
                this.giantsDeltaMinField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool giantsDeltaMinSpecified
        {
            get
            {
                return this.giantsDeltaMinFieldSpecified;
            }
            set
            {
                this.giantsDeltaMinFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idSpecified
        {
            get
            {
                return this.idFieldSpecified;
            }
            set
            {
                this.idFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lateCollision
        {
            get
            {
                return this.lateCollisionField;
            }
            set
            {
                this.lateCollisionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lateCollisionSpecified
        {
            get
            {
                return this.lateCollisionFieldSpecified;
            }
            set
            {
                this.lateCollisionFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lateCollisionDelta
        {
            get
            {
                return this.lateCollisionDeltaField;
            }
            set
            {
                this.lateCollisionDeltaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lateCollisionDeltaSpecified
        {
            get
            {
                return this.lateCollisionDeltaFieldSpecified;
            }
            set
            {
                this.lateCollisionDeltaFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lateCollisionDeltaAvg
        {
            get
            {
                return this.lateCollisionDeltaAvgField;
            }
            set
            {
                this.lateCollisionDeltaAvgField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lateCollisionDeltaAvgSpecified
        {
            get
            {
                return this.lateCollisionDeltaAvgFieldSpecified;
            }
            set
            {
                this.lateCollisionDeltaAvgFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lateCollisionDeltaMax
        {
            get
            {
                return this.lateCollisionDeltaMaxField;
            }
            set
            {
                this.lateCollisionDeltaMaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lateCollisionDeltaMaxSpecified
        {
            get
            {
                return this.lateCollisionDeltaMaxFieldSpecified;
            }
            set
            {
                this.lateCollisionDeltaMaxFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong lateCollisionDeltaMin
        {
            get
            {
                return this.lateCollisionDeltaMinField;
            }
            set
            {
                this.lateCollisionDeltaMinField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lateCollisionDeltaMinSpecified
        {
            get
            {
                return this.lateCollisionDeltaMinFieldSpecified;
            }
            set
            {
                this.lateCollisionDeltaMinFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong multiCollision
        {
            get
            {
                return this.multiCollisionField;
            }
            set
            {
                this.multiCollisionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool multiCollisionSpecified
        {
            get
            {
                return this.multiCollisionFieldSpecified;
            }
            set
            {
                this.multiCollisionFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong multiCollisionDelta
        {
            get
            {
                return this.multiCollisionDeltaField;
            }
            set
            {
                this.multiCollisionDeltaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool multiCollisionDeltaSpecified
        {
            get
            {
                return this.multiCollisionDeltaFieldSpecified;
            }
            set
            {
                this.multiCollisionDeltaFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong multiCollisionDeltaAvg
        {
            get
            {
                return this.multiCollisionDeltaAvgField;
            }
            set
            {
                this.multiCollisionDeltaAvgField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool multiCollisionDeltaAvgSpecified
        {
            get
            {
                return this.multiCollisionDeltaAvgFieldSpecified;
            }
            set
            {
                this.multiCollisionDeltaAvgFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong multiCollisionDeltaMax
        {
            get
            {
                return this.multiCollisionDeltaMaxField;
            }
            set
            {
                this.multiCollisionDeltaMaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool multiCollisionDeltaMaxSpecified
        {
            get
            {
                return this.multiCollisionDeltaMaxFieldSpecified;
            }
            set
            {
                this.multiCollisionDeltaMaxFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong multiCollisionDeltaMin
        {
            get
            {
                return this.multiCollisionDeltaMinField;
            }
            set
            {
                this.multiCollisionDeltaMinField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool multiCollisionDeltaMinSpecified
        {
            get
            {
                return this.multiCollisionDeltaMinFieldSpecified;
            }
            set
            {
                this.multiCollisionDeltaMinFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong singleCollision
        {
            get
            {
                return this.singleCollisionField;
            }
            set
            {
                this.singleCollisionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool singleCollisionSpecified
        {
            get
            {
                return this.singleCollisionFieldSpecified;
            }
            set
            {
                this.singleCollisionFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong singleCollisionDelta
        {
            get
            {
                return this.singleCollisionDeltaField;
            }
            set
            {
                this.singleCollisionDeltaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool singleCollisionDeltaSpecified
        {
            get
            {
                return this.singleCollisionDeltaFieldSpecified;
            }
            set
            {
                this.singleCollisionDeltaFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong singleCollisionDeltaAvg
        {
            get
            {
                return this.singleCollisionDeltaAvgField;
            }
            set
            {
                this.singleCollisionDeltaAvgField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool singleCollisionDeltaAvgSpecified
        {
            get
            {
                return this.singleCollisionDeltaAvgFieldSpecified;
            }
            set
            {
                this.singleCollisionDeltaAvgFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong singleCollisionDeltaMax
        {
            get
            {
                return this.singleCollisionDeltaMaxField;
            }
            set
            {
                this.singleCollisionDeltaMaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool singleCollisionDeltaMaxSpecified
        {
            get
            {
                return this.singleCollisionDeltaMaxFieldSpecified;
            }
            set
            {
                this.singleCollisionDeltaMaxFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong singleCollisionDeltaMin
        {
            get
            {
                return this.singleCollisionDeltaMinField;
            }
            set
            {
                this.singleCollisionDeltaMinField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool singleCollisionDeltaMinSpecified
        {
            get
            {
                return this.singleCollisionDeltaMinFieldSpecified;
            }
            set
            {
                this.singleCollisionDeltaMinFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong symbol
        {
            get
            {
                return this.symbolField;
            }
            set
            {
                this.symbolField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool symbolSpecified
        {
            get
            {
                return this.symbolFieldSpecified;
            }
            set
            {
                this.symbolFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong symbolDelta
        {
            get
            {
                return this.symbolDeltaField;
            }
            set
            {
                this.symbolDeltaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool symbolDeltaSpecified
        {
            get
            {
                return this.symbolDeltaFieldSpecified;
            }
            set
            {
                this.symbolDeltaFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong symbolDeltaAvg
        {
            get
            {
                return this.symbolDeltaAvgField;
            }
            set
            {
                this.symbolDeltaAvgField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool symbolDeltaAvgSpecified
        {
            get
            {
                return this.symbolDeltaAvgFieldSpecified;
            }
            set
            {
                this.symbolDeltaAvgFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong symbolDeltaMax
        {
            get
            {
                return this.symbolDeltaMaxField;
            }
            set
            {
                this.symbolDeltaMaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool symbolDeltaMaxSpecified
        {
            get
            {
                return this.symbolDeltaMaxFieldSpecified;
            }
            set
            {
                this.symbolDeltaMaxFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong symbolDeltaMin
        {
            get
            {
                return this.symbolDeltaMinField;
            }
            set
            {
                this.symbolDeltaMinField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool symbolDeltaMinSpecified
        {
            get
            {
                return this.symbolDeltaMinFieldSpecified;
            }
            set
            {
                this.symbolDeltaMinFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string mostRecent
        {
            get
            {
                return this.mostRecentField;
            }
            set
            {
                this.mostRecentField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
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
