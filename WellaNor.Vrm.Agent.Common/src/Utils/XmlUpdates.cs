using System.Linq;
using System.Xml.Linq;
using WellaNor.Common.WorkItems;

namespace WellaNor.Vrm.Agent.Common.Utils
{
    /// <summary>
    /// Writes &lt;WellaNor WorkItemID TaskType&gt; with a Property element (Name, Value) per
    /// property.
    /// </summary>
    public class XmlUpdates : IDumpWorkitem
    {
        public void ExportWorkitem(string fileName, WorkItem workitem)
        {
            new XElement("WellaNor",
                new XAttribute("WorkItemID", workitem.WorkItemID),
                new XAttribute("TaskType", workitem.TaskType ?? string.Empty),
                workitem.Properties.Select(x => new XElement("Property", new XAttribute("Name", x.Key), new XAttribute("Value", x.Value ?? string.Empty))))
                .Save(fileName);
        }
    }
}
