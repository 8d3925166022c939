/*
 * Converts a WorkItem to and from XML of the form workItem(id) > task(type) > parameter(name)
 * elements. A parameter is treated as encrypted when a companion parameter named
 * "<name>.IsEncrypted" has the value "true", compared case-insensitively. Such values are
 * encrypted with EncryptionHelpers on write and decrypted on read. Flags are gathered in a first
 * pass, so a flag can appear before or after the value it marks. DeserializeAsString round-trips a
 * message into XML with encryption turned off.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using WellaNor.Common.WorkItems;
using WellaNor.Common.Utils;

namespace WellaNor.VMPS.DataAccess
{
    public class WorkItemMessageSerializer
    {
        public static string Serialize(WorkItem workItem)
        {
            // Defaults to compact output with encryption on.
            return Serialize(workItem, false, true);
        }

        public static string Serialize(WorkItem workItem, bool prettyPrint)
        {
            return Serialize(workItem, prettyPrint, true);
        }

        public static string Serialize(WorkItem workItem, bool prettyPrint, bool toEncrypt)
        {
            StringBuilder sb = new StringBuilder(string.Empty);
            StringWriter sr = new StringWriter(sb);
            XmlTextWriter writer = new XmlTextWriter(sr);

            if (prettyPrint)
            {
                writer.Formatting = Formatting.Indented;
            }

            writer.WriteStartDocument();
            writer.WriteStartElement("workItem");
            writer.WriteAttributeString("id", workItem.WorkItemID.ToString());
            writer.WriteStartElement("task");
            writer.WriteAttributeString("type", workItem.TaskType);
            // The first pass records every flagged name before any parameter is written, so the
            // order of a value and its ".IsEncrypted" flag does not matter.
            Dictionary<string, bool> encryptedProperties = new Dictionary<string, bool>(StringComparer.InvariantCultureIgnoreCase);
            if (toEncrypt)
            {
                foreach (string name in workItem.ParameterNames)
                {
                    AddEncryptedProperty(encryptedProperties, name, workItem[name]);
                }
            }
            foreach (string name in workItem.ParameterNames)
            {
                writer.WriteStartElement("parameter");
                writer.WriteAttributeString("name", name);
                // The flag parameters are themselves written in plain text, so the reader can find
                // them before it decrypts anything.
                writer.WriteString(toEncrypt && encryptedProperties.ContainsKey(name) ? EncryptionHelpers.Encrypt(workItem[name]) : workItem[name]);
                writer.WriteEndElement();
            }
            // WriteEndDocument closes the still-open task and workItem elements, which leaves the
            // parameters nested inside task.
            writer.WriteEndDocument();
            writer.Close();
            return sb.ToString();
        }

        public static void Deserialize(ref WorkItem workItem, string message)
        {
            if (workItem == null)
            {
                workItem = new WorkItem();
            }

            // All values are collected before any are decrypted, because a flag may follow the
            // value it marks.
            Dictionary<string, string> tempProperties = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, bool> encryptedProperties = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase);
            DeserializeProperties(tempProperties, encryptedProperties, workItem, message);
            foreach (string name in tempProperties.Keys)
            {
                if (encryptedProperties.ContainsKey(name))
                {
                    workItem[name] = EncryptionHelpers.Decrypt(tempProperties[name]);
                }
                else
                {
                    workItem[name] = tempProperties[name];
                }
            }
        }

        public static void DeserializeProperties(Dictionary<string, string> properties, Dictionary<string, bool> encryptedProperties, WorkItem workItem, string message)
        {
            StringReader sr = new StringReader(message);
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.IgnoreComments = true;
            settings.IgnoreWhitespace = true;
            settings.IgnoreProcessingInstructions = true;
            XmlReader reader = XmlReader.Create(sr, settings);

            // Deserialize the work item
            reader.ReadToFollowing("workItem");
            // The Guid constructor throws if the id attribute is missing or not a GUID.
            workItem.WorkItemID = new Guid(reader.GetAttribute("id"));
            reader.ReadToDescendant("task");
            workItem.TaskType = reader.GetAttribute("type");
            // Parameters are searched as descendants of task, matching the nesting the writer
            // produces.
            if (reader.ReadToDescendant("parameter"))
            {
                // Deserialize paramters
                do
                {
                    string parameterName = reader.GetAttribute("name");
                    string value = reader.ReadString();
                    AddEncryptedProperty(encryptedProperties, parameterName, value);
                    // Add throws on a repeated parameter name. With the case-insensitive
                    // dictionaries used by Deserialize, "Key" and "key" count as the same name.
                    properties.Add(parameterName, value);
                }
                while (reader.ReadToNextSibling("parameter"));
            }
        }

        /// <summary>
        /// Deserialize always leaves a work item, so the result is the message rewritten with
        /// encryption off, with flagged values in their decrypted form.
        /// </summary>
        public static string DeserializeAsString(string message)
        {
            WorkItem workItem = null;
            WorkItemMessageSerializer.Deserialize(ref workItem, message);
            if (workItem == null)
            {
                return message;
            }
            else
            {
                return WorkItemMessageSerializer.Serialize(workItem, false, false);
            }
        }

        public static Guid DeserializeWorkItemID(string message)
        {
            StringReader sr = new StringReader(message);
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.IgnoreComments = true;
            settings.IgnoreWhitespace = true;
            settings.IgnoreProcessingInstructions = true;
            XmlReader reader = XmlReader.Create(sr, settings);

            // Deserialize the work item
            reader.ReadToFollowing("workItem");
            return new Guid(reader.GetAttribute("id"));
        }

        private static void AddEncryptedProperty(Dictionary<string, bool> encryptedProperties, string parameterName, string value)
        {
            if (parameterName != null &&
                parameterName.EndsWith(".IsEncrypted", StringComparison.InvariantCultureIgnoreCase) &&
                value != null &&
                value.Equals("true", StringComparison.InvariantCultureIgnoreCase))
            {
                // Twelve is the length of ".IsEncrypted", so "Password.IsEncrypted" records
                // "Password". Add throws if two flags map to the same name under the dictionary's
                // comparer.
                encryptedProperties.Add(parameterName.Substring(0, parameterName.Length - 12), true);
            }
        }
    }
}
