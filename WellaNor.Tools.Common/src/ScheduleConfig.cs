// The classes xsd.exe writes for the schedule file (scheduleConfig.xsd: workflows, each with a once, recurring, daily,
// weekly or monthly schedule), with the members their callers use.
namespace WellaNor.Tools.Common {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class scheduleConfig {
        
        private scheduleConfigScheduleWorkflow[] scheduleWorkflowField;
        private string versionField;

        [System.Xml.Serialization.XmlElementAttribute("scheduleWorkflow")]
        public scheduleConfigScheduleWorkflow[] scheduleWorkflow {
            get {
                return this.scheduleWorkflowField;
            }
            set {
                this.scheduleWorkflowField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class scheduleConfigScheduleWorkflow {
        
        private object itemField;
        private string workflowField;

        [System.Xml.Serialization.XmlElementAttribute("dailySchedule", typeof(scheduleConfigScheduleWorkflowDailySchedule))]
        [System.Xml.Serialization.XmlElementAttribute("monthlySchedule", typeof(scheduleConfigScheduleWorkflowMonthlySchedule))]
        [System.Xml.Serialization.XmlElementAttribute("onceSchedule", typeof(scheduleConfigScheduleWorkflowOnceSchedule))]
        [System.Xml.Serialization.XmlElementAttribute("recurringSchedule", typeof(scheduleConfigScheduleWorkflowRecurringSchedule))]
        [System.Xml.Serialization.XmlElementAttribute("weeklySchedule", typeof(scheduleConfigScheduleWorkflowWeeklySchedule))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string workflow {
            get {
                return this.workflowField;
            }
            set {
                this.workflowField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class scheduleConfigScheduleWorkflowOnceSchedule {
        
        private System.DateTime dateTimeField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime dateTime {
            get {
                return this.dateTimeField;
            }
            set {
                this.dateTimeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class scheduleConfigScheduleWorkflowRecurringSchedule {
        
        private System.DateTime intervalField;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="time")]
        public System.DateTime interval {
            get {
                return this.intervalField;
            }
            set {
                this.intervalField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class scheduleConfigScheduleWorkflowDailySchedule {
        
        private System.DateTime timeOfDayField;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="time")]
        public System.DateTime timeOfDay {
            get {
                return this.timeOfDayField;
            }
            set {
                this.timeOfDayField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class scheduleConfigScheduleWorkflowWeeklySchedule {
        
        private System.DateTime timeOfDayField;
        private System.DayOfWeek dayOfWeekField;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="time")]
        public System.DateTime timeOfDay {
            get {
                return this.timeOfDayField;
            }
            set {
                this.timeOfDayField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DayOfWeek dayOfWeek {
            get {
                return this.dayOfWeekField;
            }
            set {
                this.dayOfWeekField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class scheduleConfigScheduleWorkflowMonthlySchedule {
        
        private System.DateTime timeOfDayField;
        private System.DayOfWeek dayOfWeekField;
        private string occurrenceOfMonthField;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="time")]
        public System.DateTime timeOfDay {
            get {
                return this.timeOfDayField;
            }
            set {
                this.timeOfDayField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DayOfWeek dayOfWeek {
            get {
                return this.dayOfWeekField;
            }
            set {
                this.dayOfWeekField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string occurrenceOfMonth {
            get {
                return this.occurrenceOfMonthField;
            }
            set {
                this.occurrenceOfMonthField = value;
            }
        }
    }
}
