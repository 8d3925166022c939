using System;
using System.Collections.Generic;

namespace WellaNor.Common.WorkItems
{
    /// <summary>
    /// A unit of work for an agent: a task type and a bag of named string parameters. Parameter
    /// names ignore case; reading a name that is not set gives null.
    /// </summary>
    [Serializable]
    public class WorkItem
    {
        public WorkItem()
        {
            Properties = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        }

        public Guid WorkItemID { get; set; }

        /// <summary>
        /// The workflow instance that waits for this work item.
        /// </summary>
        public Guid WorkflowID { get; set; }

        public string AgentID { get; set; }

        public Guid? DataCollectionStatusID { get; set; }

        public string TaskType { get; set; }

        public Dictionary<string, string> Properties { get; set; }

        public string this[string name]
        {
            get
            {
                string value;
                return Properties.TryGetValue(name, out value) ? value : null;
            }
            set { Properties[name] = value; }
        }

        public IEnumerable<string> ParameterNames
        {
            get { return Properties.Keys; }
        }

        /// <summary>
        /// Adds the parameters, replacing values already set under the same names.
        /// </summary>
        public void SetParameters(IDictionary<string, string> parameters)
        {
            foreach (KeyValuePair<string, string> parameter in parameters)
            {
                Properties[parameter.Key] = parameter.Value;
            }
        }

        /// <summary>
        /// True when a parameter "name.IsEncrypted" holds "true" in any case.
        /// </summary>
        public bool ParameterIsEncrypted(string name)
        {
            return string.Equals(this[name + ".IsEncrypted"], "true", StringComparison.OrdinalIgnoreCase);
        }
    }
}
