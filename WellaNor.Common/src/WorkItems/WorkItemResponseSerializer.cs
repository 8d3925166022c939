using System;
using System.Linq;
using System.Xml.Linq;

namespace WellaNor.Common.WorkItems
{
    /// <summary>
    /// Writes and reads the work item response message that agents send back to the manager:
    /// workItemResponse/task/result(succeeded)/message, then one parameter element per property.
    /// </summary>
    public static class WorkItemResponseSerializer
    {
        public static string Serialize(WorkItemResponse workItemResponse)
        {
            // A null task type or message is written as empty text; Deserialize reads an empty
            // message back as unset.
            var task = new XElement("task", new XAttribute("type", workItemResponse.TaskType ?? string.Empty),
                new XElement("result", new XAttribute("succeeded", workItemResponse.Succeeded ? "true" : "false"),
                    new XElement("message", workItemResponse.Message ?? string.Empty)));
            foreach (string name in workItemResponse.ParameterNames)
            {
                task.Add(new XElement("parameter", new XAttribute("name", name), workItemResponse[name] ?? string.Empty));
            }

            return new XDocument(new XElement("workItemResponse", new XAttribute("id", workItemResponse.WorkItemID), task)).ToString(SaveOptions.DisableFormatting);
        }

        public static WorkItemResponse Deserialize(string message)
        {
            XElement root = XDocument.Parse(message).Root;
            XElement task = root.Element("task");
            XElement result = task.Element("result");
            // A missing task element, a missing id or a result without a succeeded attribute
            // throws; a task with no result element reads as failed.
            var response = new WorkItemResponse
            {
                WorkItemID = new Guid((string)root.Attribute("id")),
                TaskType = (string)task.Attribute("type"),
                Succeeded = result != null && bool.Parse((string)result.Attribute("succeeded")),
            };
            string text = result == null ? null : (string)result.Element("message");
            if (!string.IsNullOrEmpty(text))
            {
                response.Message = text;
            }

            // Descendants finds parameter elements at any depth under the root, not only direct
            // children of task.
            foreach (XElement parameter in root.Descendants("parameter"))
            {
                response[(string)parameter.Attribute("name")] = parameter.Value;
            }

            return response;
        }
    }
}
