/*
 * Carries an event name with optional data between workflows and gives value equality on both:
 * names compare ordinally and data by object.Equals. The == and != operators mirror Equals but
 * also accept a null left operand.
 */
namespace WorkflowExtensions
{
    using System;

    [Serializable]
    public class InterWorkflowEventInfo
    {
        public string EventName { get; set; }
        public object EventData { get; set; }

        /// <summary>
        /// EventData stays null with this constructor.
        /// </summary>
        public InterWorkflowEventInfo(string eventName)
        {
            this.EventName = eventName;
        }

        public InterWorkflowEventInfo(string eventName, object data)
        {
            this.EventName = eventName;
            this.EventData = data;
        }
        
        /// <summary>
        /// Name comparison is ordinal and case-sensitive, and two null names match; data matches
        /// when both are null or EventData.Equals(eventData) holds.
        /// </summary>
        public bool IsSameAs(string eventName, object eventData)
        {
            return string.Equals(this.EventName, eventName) && object.Equals(this.EventData, eventData);
        }

        public override bool Equals(object obj)
        {
            if (obj is InterWorkflowEventInfo)
            {
                InterWorkflowEventInfo o = (InterWorkflowEventInfo)obj;
                return IsSameAs(o.EventName, o.EventData);
            }
            return false;
        }

        /// <summary>
        /// When obj1 is null, the result is true only when obj2 is null as well.
        /// </summary>
        public static bool operator ==(InterWorkflowEventInfo obj1, object obj2)
        {
            // For example, null == null is true, while null == someInfo is false.
            if (object.ReferenceEquals(obj1, null))
            {
                return object.ReferenceEquals(obj2, null);
            }
            // A right operand of another type, such as a string holding the same name, never
            // compares equal.
            if (obj2 is InterWorkflowEventInfo)
            {
                InterWorkflowEventInfo o = (InterWorkflowEventInfo)obj2;
                return obj1.IsSameAs(o.EventName, o.EventData);
            }
            return false;
        }

        public static bool operator !=(InterWorkflowEventInfo obj1, object obj2)
        {
            if (object.ReferenceEquals(obj1, null))
            {
                return !object.ReferenceEquals(obj2, null);
            }
            if (obj2 is InterWorkflowEventInfo)
            {
                InterWorkflowEventInfo o = (InterWorkflowEventInfo)obj2;
                return !obj1.IsSameAs(o.EventName, o.EventData);
            }
            // Any right operand that is not an InterWorkflowEventInfo counts as different.
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// A null name or null data is formatted as empty text.
        /// </summary>
        public override string ToString()
        {
            return string.Format("EventName: {0} | EventData: {1}", this.EventName, this.EventData);
        }
    }
}
