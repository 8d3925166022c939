using System.Collections.Generic;
using WellaNor.Common.WorkItems;

namespace WellaNor.Vrm.Agent.Common.Utils
{
    /// <summary>
    /// Writes the section [WellaNor]: WorkItemID, TaskType, then every property. The guest agent's
    /// finalize step reads WorkItemID, TaskType and VRMUrl back from it.
    /// </summary>
    public class IniExporter : IDumpWorkitem
    {
        public const string Section = "WellaNor";

        public void ExportWorkitem(string fileName, WorkItem workitem)
        {
            var ini = new IniFile(fileName);
            ini.WriteString(Section, "WorkItemID", workitem.WorkItemID.ToString());
            ini.WriteString(Section, "TaskType", workitem.TaskType);
            foreach (KeyValuePair<string, string> property in workitem.Properties)
            {
                ini.WriteString(Section, property.Key, property.Value);
            }

            ini.UpdateFile();
        }
    }
}
