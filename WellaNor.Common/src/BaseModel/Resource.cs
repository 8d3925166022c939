using System;
using System.Runtime.Serialization;

namespace WellaNor.Common.BaseModel
{
    /// <summary>
    /// Something an agent offers to the task dispatcher, as a name and a value: e.g. AgentType
    /// "Hypervisor" or AgentName "agent1".
    /// </summary>
    [Serializable, DataContract(Namespace = "http://WellaNor/Common/Tasks")]
    public class Resource
    {
        public Resource(string name, string value)
        {
            Name = name;
            Value = value;
        }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Value { get; set; }
    }
}
