namespace WellaNor.UcsModel.Interface.Result
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class equipmentPsuStats
    {

        private equipmentPsuStatsHist[] itemsField;

        private string[] textField;

        private float ambientTempField;

        private bool ambientTempFieldSpecified;

        private float ambientTempAvgField;

        private bool ambientTempAvgFieldSpecified;

        private float ambientTempMaxField;

        private bool ambientTempMaxFieldSpecified;

        private float ambientTempMinField;

        private bool ambientTempMinFieldSpecified;

        private float input210vField;

        private bool input210vFieldSpecified;

        private float input210vAvgField;

        private bool input210vAvgFieldSpecified;

        private float input210vMaxField;

        private bool input210vMaxFieldSpecified;

        private float input210vMinField;

        private bool input210vMinFieldSpecified;

        private float output12vField;

        private bool output12vFieldSpecified;

        private float output12vAvgField;

        private bool output12vAvgFieldSpecified;

        private float output12vMaxField;

        private bool output12vMaxFieldSpecified;

        private float output12vMinField;

        private bool output12vMinFieldSpecified;

        private float output3v3Field;

        private bool output3v3FieldSpecified;

        private float output3v3AvgField;

        private bool output3v3AvgFieldSpecified;

        private float output3v3MaxField;

        private bool output3v3MaxFieldSpecified;

        private float output3v3MinField;

        private bool output3v3MinFieldSpecified;

        private float outputCurrentField;

        private bool outputCurrentFieldSpecified;

        private float outputCurrentAvgField;

        private bool outputCurrentAvgFieldSpecified;

        private float outputCurrentMaxField;

        private bool outputCurrentMaxFieldSpecified;

        private float outputCurrentMinField;

        private bool outputCurrentMinFieldSpecified;

        private float outputPowerField;

        private bool outputPowerFieldSpecified;

        private float outputPowerAvgField;

        private bool outputPowerAvgFieldSpecified;

        private float outputPowerMaxField;

        private bool outputPowerMaxFieldSpecified;

        private float outputPowerMinField;

        private bool outputPowerMinFieldSpecified;

        private float psuTemp1Field;

        private bool psuTemp1FieldSpecified;

        private float psuTemp2Field;

        private bool psuTemp2FieldSpecified;

        private string thresholdedField;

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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("equipmentPsuStatsHist")]
        public equipmentPsuStatsHist[] Items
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
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float ambientTemp
        {
            get
            {
                return this.ambientTempField;
            }
            set
            {
                this.ambientTempField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ambientTempSpecified
        {
            get
            {
                return this.ambientTempFieldSpecified;
            }
            set
            {
                this.ambientTempFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float ambientTempAvg
        {
            get
            {
                return this.ambientTempAvgField;
            }
            set
            {
                this.ambientTempAvgField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ambientTempAvgSpecified
        {
            get
            {
                return this.ambientTempAvgFieldSpecified;
            }
            set
            {
                this.ambientTempAvgFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float ambientTempMax
        {
            get
            {
                return this.ambientTempMaxField;
            }
            set
            {
                this.ambientTempMaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ambientTempMaxSpecified
        {
            get
            {
                return this.ambientTempMaxFieldSpecified;
            }
            set
            {
                this.ambientTempMaxFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float ambientTempMin
        {
            get
            {
                return this.ambientTempMinField;
            }
            set
            {
                this.ambientTempMinField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ambientTempMinSpecified
        {
            get
            {
                return this.ambientTempMinFieldSpecified;
            }
            set
            {
                this.ambientTempMinFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float input210v
        {
            get
            {
                return this.input210vField;
            }
            set
            {
                this.input210vField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool input210vSpecified
        {
            get
            {
                return this.input210vFieldSpecified;
            }
            set
            {
                this.input210vFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float input210vAvg
        {
            get
            {
                return this.input210vAvgField;
            }
            set
            {
                this.input210vAvgField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool input210vAvgSpecified
        {
            get
            {
                return this.input210vAvgFieldSpecified;
            }
            set
            {
                this.input210vAvgFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float input210vMax
        {
            get
            {
                return this.input210vMaxField;
            }
            set
            {
                this.input210vMaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool input210vMaxSpecified
        {
            get
            {
                return this.input210vMaxFieldSpecified;
            }
            set
            {
                this.input210vMaxFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float input210vMin
        {
            get
            {
                return this.input210vMinField;
            }
            set
            {
                this.input210vMinField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool input210vMinSpecified
        {
            get
            {
                return this.input210vMinFieldSpecified;
            }
            set
            {
                this.input210vMinFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float output12v
        {
            get
            {
                return this.output12vField;
            }
            set
            {
                this.output12vField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool output12vSpecified
        {
            get
            {
                return this.output12vFieldSpecified;
            }
            set
            {
                this.output12vFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float output12vAvg
        {
            get
            {
                return this.output12vAvgField;
            }
            set
            {
                this.output12vAvgField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool output12vAvgSpecified
        {
            get
            {
                return this.output12vAvgFieldSpecified;
            }
            set
            {
                this.output12vAvgFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float output12vMax
        {
            get
            {
                return this.output12vMaxField;
            }
            set
            {
                this.output12vMaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool output12vMaxSpecified
        {
            get
            {
                return this.output12vMaxFieldSpecified;
            }
            set
            {
                this.output12vMaxFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float output12vMin
        {
            get
            {
                return this.output12vMinField;
            }
            set
            {
                this.output12vMinField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool output12vMinSpecified
        {
            get
            {
                return this.output12vMinFieldSpecified;
            }
            set
            {
                this.output12vMinFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float output3v3
        {
            get
            {
                return this.output3v3Field;
            }
            set
            {
                this.output3v3Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool output3v3Specified
        {
            get
            {
                return this.output3v3FieldSpecified;
            }
            set
            {
                this.output3v3FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float output3v3Avg
        {
            get
            {
                return this.output3v3AvgField;
            }
            set
            {
                this.output3v3AvgField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool output3v3AvgSpecified
        {
            get
            {
                return this.output3v3AvgFieldSpecified;
            }
            set
            {
                this.output3v3AvgFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float output3v3Max
        {
            get
            {
                return this.output3v3MaxField;
            }
            set
            {
                this.output3v3MaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool output3v3MaxSpecified
        {
            get
            {
                return this.output3v3MaxFieldSpecified;
            }
            set
            {
                this.output3v3MaxFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float output3v3Min
        {
            get
            {
                return this.output3v3MinField;
            }
            set
            {
                this.output3v3MinField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool output3v3MinSpecified
        {
            get
            {
                return this.output3v3MinFieldSpecified;
            }
            set
            {
                this.output3v3MinFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float outputCurrent
        {
            get
            {
                return this.outputCurrentField;
            }
            set
            {
                this.outputCurrentField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool outputCurrentSpecified
        {
            get
            {
                return this.outputCurrentFieldSpecified;
            }
            set
            {
                this.outputCurrentFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float outputCurrentAvg
        {
            get
            {
                return this.outputCurrentAvgField;
            }
            set
            {
                this.outputCurrentAvgField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool outputCurrentAvgSpecified
        {
            get
            {
                return this.outputCurrentAvgFieldSpecified;
            }
            set
            {
                this.outputCurrentAvgFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float outputCurrentMax
        {
            get
            {
                return this.outputCurrentMaxField;
            }
            set
            {
                this.outputCurrentMaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool outputCurrentMaxSpecified
        {
            get
            {
                return this.outputCurrentMaxFieldSpecified;
            }
            set
            {
                this.outputCurrentMaxFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float outputCurrentMin
        {
            get
            {
                return this.outputCurrentMinField;
            }
            set
            {
                this.outputCurrentMinField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool outputCurrentMinSpecified
        {
            get
            {
                return this.outputCurrentMinFieldSpecified;
            }
            set
            {
                this.outputCurrentMinFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float outputPower
        {
            get
            {
                return this.outputPowerField;
            }
            set
            {
                this.outputPowerField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool outputPowerSpecified
        {
            get
            {
                return this.outputPowerFieldSpecified;
            }
            set
            {
                this.outputPowerFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float outputPowerAvg
        {
            get
            {
                return this.outputPowerAvgField;
            }
            set
            {
                this.outputPowerAvgField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool outputPowerAvgSpecified
        {
            get
            {
                return this.outputPowerAvgFieldSpecified;
            }
            set
            {
                this.outputPowerAvgFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float outputPowerMax
        {
            get
            {
                return this.outputPowerMaxField;
            }
            set
            {
                this.outputPowerMaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool outputPowerMaxSpecified
        {
            get
            {
                return this.outputPowerMaxFieldSpecified;
            }
            set
            {
                this.outputPowerMaxFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float outputPowerMin
        {
            get
            {
                return this.outputPowerMinField;
            }
            set
            {
                this.outputPowerMinField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool outputPowerMinSpecified
        {
            get
            {
                return this.outputPowerMinFieldSpecified;
            }
            set
            {
                this.outputPowerMinFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float psuTemp1
        {
            get
            {
                return this.psuTemp1Field;
            }
            set
            {
                this.psuTemp1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool psuTemp1Specified
        {
            get
            {
                return this.psuTemp1FieldSpecified;
            }
            set
            {
                this.psuTemp1FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float psuTemp2
        {
            get
            {
                return this.psuTemp2Field;
            }
            set
            {
                this.psuTemp2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool psuTemp2Specified
        {
            get
            {
                return this.psuTemp2FieldSpecified;
            }
            set
            {
                this.psuTemp2FieldSpecified = value;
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class equipmentPsuStatsHist
    {

        private float ambientTempField;

        private bool ambientTempFieldSpecified;

        private float ambientTempAvgField;

        private bool ambientTempAvgFieldSpecified;

        private float ambientTempMaxField;

        private bool ambientTempMaxFieldSpecified;

        private float ambientTempMinField;

        private bool ambientTempMinFieldSpecified;

        private ulong idField;

        private bool idFieldSpecified;

        private float input210vField;

        private bool input210vFieldSpecified;

        private float input210vAvgField;

        private bool input210vAvgFieldSpecified;

        private float input210vMaxField;

        private bool input210vMaxFieldSpecified;

        private float input210vMinField;

        private bool input210vMinFieldSpecified;

        private float output12vField;

        private bool output12vFieldSpecified;

        private float output12vAvgField;

        private bool output12vAvgFieldSpecified;

        private float output12vMaxField;

        private bool output12vMaxFieldSpecified;

        private float output12vMinField;

        private bool output12vMinFieldSpecified;

        private float output3v3Field;

        private bool output3v3FieldSpecified;

        private float output3v3AvgField;

        private bool output3v3AvgFieldSpecified;

        private float output3v3MaxField;

        private bool output3v3MaxFieldSpecified;

        private float output3v3MinField;

        private bool output3v3MinFieldSpecified;

        private float outputCurrentField;

        private bool outputCurrentFieldSpecified;

        private float outputCurrentAvgField;

        private bool outputCurrentAvgFieldSpecified;

        private float outputCurrentMaxField;

        private bool outputCurrentMaxFieldSpecified;

        private float outputCurrentMinField;

        private bool outputCurrentMinFieldSpecified;

        private float outputPowerField;

        private bool outputPowerFieldSpecified;

        private float outputPowerAvgField;

        private bool outputPowerAvgFieldSpecified;

        private float outputPowerMaxField;

        private bool outputPowerMaxFieldSpecified;

        private float outputPowerMinField;

        private bool outputPowerMinFieldSpecified;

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
        public float ambientTemp
        {
            get
            {
                return this.ambientTempField;
            }
            set
            {
                this.ambientTempField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ambientTempSpecified
        {
            get
            {
                return this.ambientTempFieldSpecified;
            }
            set
            {
                this.ambientTempFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float ambientTempAvg
        {
            get
            {
                return this.ambientTempAvgField;
            }
            set
            {
                this.ambientTempAvgField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ambientTempAvgSpecified
        {
            get
            {
                return this.ambientTempAvgFieldSpecified;
            }
            set
            {
                this.ambientTempAvgFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float ambientTempMax
        {
            get
            {
                return this.ambientTempMaxField;
            }
            set
            {
                this.ambientTempMaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ambientTempMaxSpecified
        {
            get
            {
                return this.ambientTempMaxFieldSpecified;
            }
            set
            {
                this.ambientTempMaxFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float ambientTempMin
        {
            get
            {
                return this.ambientTempMinField;
            }
            set
            {
                this.ambientTempMinField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ambientTempMinSpecified
        {
            get
            {
                return this.ambientTempMinFieldSpecified;
            }
            set
            {
                this.ambientTempMinFieldSpecified = value;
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
        public float input210v
        {
            get
            {
                return this.input210vField;
            }
            set
            {
                this.input210vField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool input210vSpecified
        {
            get
            {
                return this.input210vFieldSpecified;
            }
            set
            {
                this.input210vFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float input210vAvg
        {
            get
            {
                return this.input210vAvgField;
            }
            set
            {
                this.input210vAvgField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool input210vAvgSpecified
        {
            get
            {
                return this.input210vAvgFieldSpecified;
            }
            set
            {
                this.input210vAvgFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float input210vMax
        {
            get
            {
                return this.input210vMaxField;
            }
            set
            {
                this.input210vMaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool input210vMaxSpecified
        {
            get
            {
                return this.input210vMaxFieldSpecified;
            }
            set
            {
                this.input210vMaxFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float input210vMin
        {
            get
            {
                return this.input210vMinField;
            }
            set
            {
                this.input210vMinField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool input210vMinSpecified
        {
            get
            {
                return this.input210vMinFieldSpecified;
            }
            set
            {
                this.input210vMinFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float output12v
        {
            get
            {
                return this.output12vField;
            }
            set
            {
                this.output12vField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool output12vSpecified
        {
            get
            {
                return this.output12vFieldSpecified;
            }
            set
            {
                this.output12vFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float output12vAvg
        {
            get
            {
                return this.output12vAvgField;
            }
            set
            {
                this.output12vAvgField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool output12vAvgSpecified
        {
            get
            {
                return this.output12vAvgFieldSpecified;
            }
            set
            {
                this.output12vAvgFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float output12vMax
        {
            get
            {
                return this.output12vMaxField;
            }
            set
            {
                this.output12vMaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool output12vMaxSpecified
        {
            get
            {
                return this.output12vMaxFieldSpecified;
            }
            set
            {
                this.output12vMaxFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float output12vMin
        {
            get
            {
                return this.output12vMinField;
            }
            set
            {
                this.output12vMinField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool output12vMinSpecified
        {
            get
            {
                return this.output12vMinFieldSpecified;
            }
            set
            {
                this.output12vMinFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float output3v3
        {
            get
            {
                return this.output3v3Field;
            }
            set
            {
                this.output3v3Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool output3v3Specified
        {
            get
            {
                return this.output3v3FieldSpecified;
            }
            set
            {
                this.output3v3FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float output3v3Avg
        {
            get
            {
                return this.output3v3AvgField;
            }
            set
            {
                this.output3v3AvgField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool output3v3AvgSpecified
        {
            get
            {
                return this.output3v3AvgFieldSpecified;
            }
            set
            {
                this.output3v3AvgFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float output3v3Max
        {
            get
            {
                return this.output3v3MaxField;
            }
            set
            {
                this.output3v3MaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool output3v3MaxSpecified
        {
            get
            {
                return this.output3v3MaxFieldSpecified;
            }
            set
            {
                this.output3v3MaxFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float output3v3Min
        {
            get
            {
                return this.output3v3MinField;
            }
            set
            {
                this.output3v3MinField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool output3v3MinSpecified
        {
            get
            {
                return this.output3v3MinFieldSpecified;
            }
            set
            {
                this.output3v3MinFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float outputCurrent
        {
            get
            {
                return this.outputCurrentField;
            }
            set
            {
                this.outputCurrentField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool outputCurrentSpecified
        {
            get
            {
                return this.outputCurrentFieldSpecified;
            }
            set
            {
                this.outputCurrentFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float outputCurrentAvg
        {
            get
            {
                return this.outputCurrentAvgField;
            }
            set
            {
                this.outputCurrentAvgField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool outputCurrentAvgSpecified
        {
            get
            {
                return this.outputCurrentAvgFieldSpecified;
            }
            set
            {
                this.outputCurrentAvgFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float outputCurrentMax
        {
            get
            {
                return this.outputCurrentMaxField;
            }
            set
            {
                this.outputCurrentMaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool outputCurrentMaxSpecified
        {
            get
            {
                return this.outputCurrentMaxFieldSpecified;
            }
            set
            {
                this.outputCurrentMaxFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float outputCurrentMin
        {
            get
            {
                return this.outputCurrentMinField;
            }
            set
            {
                this.outputCurrentMinField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool outputCurrentMinSpecified
        {
            get
            {
                return this.outputCurrentMinFieldSpecified;
            }
            set
            {
                this.outputCurrentMinFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float outputPower
        {
            get
            {
                return this.outputPowerField;
            }
            set
            {
                this.outputPowerField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool outputPowerSpecified
        {
            get
            {
                return this.outputPowerFieldSpecified;
            }
            set
            {
                this.outputPowerFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float outputPowerAvg
        {
            get
            {
                return this.outputPowerAvgField;
            }
            set
            {
                this.outputPowerAvgField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool outputPowerAvgSpecified
        {
            get
            {
                return this.outputPowerAvgFieldSpecified;
            }
            set
            {
                this.outputPowerAvgFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float outputPowerMax
        {
            get
            {
                return this.outputPowerMaxField;
            }
            set
            {
                this.outputPowerMaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool outputPowerMaxSpecified
        {
            get
            {
                return this.outputPowerMaxFieldSpecified;
            }
            set
            {
                this.outputPowerMaxFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public float outputPowerMin
        {
            get
            {
                return this.outputPowerMinField;
            }
            set
            {
                this.outputPowerMinField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool outputPowerMinSpecified
        {
            get
            {
                return this.outputPowerMinFieldSpecified;
            }
            set
            {
                this.outputPowerMinFieldSpecified = value;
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
