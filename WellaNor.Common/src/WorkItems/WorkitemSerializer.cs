using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using WellaNor.Common.Utils;

namespace WellaNor.Common.WorkItems
{
    /// <summary>
    /// Writes and reads the work item message (workItem/task/parameter). A parameter "X" is
    /// stored encrypted when a parameter "X.IsEncrypted" holds "true". As a work item cache it
    /// keeps the messages under a workItems element in the cache file.
    /// </summary>
    public class WorkitemSerializer : IWorkitemCache
    {
        private static readonly object CacheLock = new object();

        public static string Serialize(WorkItem workItem)
        {
            return ToElement(workItem).ToString(SaveOptions.DisableFormatting);
        }

        public static WorkItem Deserialize(string message)
        {
            // The manager answers a poll with no message when nothing is queued: no work item.
            return message == null ? null : FromElement(XDocument.Parse(message).Root);
        }

        private static XElement ToElement(WorkItem workItem)
        {
            var task = new XElement("task", new XAttribute("type", workItem.TaskType ?? string.Empty));
            foreach (string name in workItem.ParameterNames)
            {
                string value = workItem[name];
                task.Add(new XElement("parameter", new XAttribute("name", name),
                    (workItem.ParameterIsEncrypted(name) ? EncryptionHelpers.Encrypt(value) : value) ?? string.Empty));
            }

            return new XElement("workItem", new XAttribute("id", workItem.WorkItemID), task);
        }

        private static WorkItem FromElement(XElement element)
        {
            XElement task = element.Element("task");
            var workItem = new WorkItem { WorkItemID = new Guid((string)element.Attribute("id")), TaskType = (string)task.Attribute("type") };
            foreach (XElement parameter in task.Elements("parameter"))
            {
                workItem[(string)parameter.Attribute("name")] = parameter.Value;
            }

            // The flags are read first, since a flag may follow the parameter it governs.
            foreach (string name in workItem.ParameterNames.Where(workItem.ParameterIsEncrypted).ToList())
            {
                workItem[name] = EncryptionHelpers.Decrypt(workItem[name]);
            }

            return workItem;
        }

        public void AddWorkitem(WorkItem workItem, string cacheFile)
        {
            UpdateCache(cacheFile, items =>
            {
                items.Elements("workItem").Where(e => (Guid)e.Attribute("id") == workItem.WorkItemID).Remove();
                items.Add(ToElement(workItem));
            });
        }

        public void RemoveWorkitem(Guid workItemID, string cacheFile)
        {
            UpdateCache(cacheFile, items => items.Elements("workItem").Where(e => (Guid)e.Attribute("id") == workItemID).Remove());
        }

        private static void UpdateCache(string cacheFile, Action<XElement> update)
        {
            lock (CacheLock)
            {
                XDocument cache = File.Exists(cacheFile) ? XDocument.Load(cacheFile) : new XDocument(new XElement("workItems"));
                update(cache.Root);
                cache.Save(cacheFile);
            }
        }
    }
}
