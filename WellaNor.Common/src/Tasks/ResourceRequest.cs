using System;
using System.Runtime.Serialization;

namespace WellaNor.Common.Tasks
{
    /// <summary>
    /// A task's need for an agent resource (name and value). Each resource of an agent has a
    /// capacity of 1: a running task holds Usage of it, and a task is only handed to an agent
    /// whose resource has at least Usage and MinimumAvailable left. An agent that lacks the
    /// resource may only take the task when the request is not required.
    /// </summary>
    [Serializable, DataContract(Namespace = "http://WellaNor/Common/Tasks")]
    public class ResourceRequest
    {
        public ResourceRequest(string name, string value, decimal usage, decimal minimumAvailable, bool isRequired)
        {
            Name = name;
            Value = value;
            Usage = usage;
            MinimumAvailable = minimumAvailable;
            IsRequired = isRequired;
        }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Value { get; set; }

        [DataMember]
        public decimal Usage { get; set; }

        [DataMember]
        public decimal MinimumAvailable { get; set; }

        [DataMember]
        public bool IsRequired { get; set; }
    }
}
