/*
 * Converts a WorkItemResponse to and from XML holding its id, task type, a result element with a
 * succeeded flag and a message, and its parameters. No parameter is encrypted. The writer nests
 * the parameters inside task after result, so the reader searches forward for them rather than
 * only among siblings.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using WellaNor.Common.WorkItems;

namespace WellaNor.VMPS.DataAccess
{
    public class WorkItemResponseMessageSerializer
    {
        public static string Serialize(WorkItemResponse workItemResponse)
        {
            return Serialize(workItemResponse, false);
        }

        public static string Serialize(WorkItemResponse workItemResponse, bool prettyPrint)
        {
            StringBuilder sb = new StringBuilder(string.Empty);
            StringWriter sr = new StringWriter(sb);
            XmlTextWriter writer = new XmlTextWriter(sr);

            if (prettyPrint)
            {
                writer.Formatting = Formatting.Indented;
            }

            writer.WriteStartDocument();
            writer.WriteStartElement("workItemResponse");
            writer.WriteAttributeString("id", workItemResponse.WorkItemID.ToString());
            writer.WriteStartElement("task");
            writer.WriteAttributeString("type", workItemResponse.TaskType);
            writer.WriteStartElement("result");
            // ToLower writes "true" or "false"; bool.Parse on read accepts either case.
            writer.WriteAttributeString("succeeded", workItemResponse.Succeeded.ToString().ToLower());
            writer.WriteStartElement("message");
            // A null or empty message still writes an empty message element, and the reader then
            // leaves Message unset.
            if (!string.IsNullOrEmpty(workItemResponse.Message))
            {
                writer.WriteString(workItemResponse.Message);
            }
            writer.WriteEndElement();
            // Only result is closed here; task stays open, so the parameters become its children
            // until WriteEndDocument closes everything.
            writer.WriteEndElement();
            foreach (string name in workItemResponse.ParameterNames)
            {
                writer.WriteStartElement("parameter");
                writer.WriteAttributeString("name", name);
                writer.WriteString(workItemResponse[name]);
                writer.WriteEndElement();
            }
            writer.WriteEndDocument();
            writer.Close();
            return sb.ToString();
        }

        public static void Deserialize(ref WorkItemResponse workItemResponse, string message)
        {
            if (workItemResponse == null)
            {
                workItemResponse = new WorkItemResponse();
            }

            StringReader sr = new StringReader(message);
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.IgnoreComments = true;
            settings.IgnoreWhitespace = true;
            settings.IgnoreProcessingInstructions = true;
            XmlReader reader = XmlReader.Create(sr, settings);

            // Deserialize the worktime response
            reader.ReadToFollowing("workItemResponse");
            workItemResponse.WorkItemID = new Guid(reader.GetAttribute("id"));
            reader.ReadToDescendant("task");
            workItemResponse.TaskType = reader.GetAttribute("type");
            if (reader.ReadToDescendant("result"))
            {
                workItemResponse.Succeeded = bool.Parse(reader.GetAttribute("succeeded"));
                // The empty-element checks stop ReadToDescendant and ReadString from running past
                // a self-closing result or message tag.
                if (!reader.IsEmptyElement)
                {
                    reader.ReadToDescendant("message");
                    if (!reader.IsEmptyElement)
                    {
                        workItemResponse.Message = reader.ReadString();
                    }
                }
            }
            // ReadToFollowing is used because the reader may still sit inside result or message,
            // where a sibling search would not reach the parameters.
            if (reader.ReadToFollowing("parameter"))
            {
                // Deserialize paramters
                do
                {
                    // Assigning through the indexer means a repeated name overwrites the earlier
                    // value instead of throwing.
                    workItemResponse[reader.GetAttribute("name")] = reader.ReadString();
                }
                while (reader.ReadToNextSibling("parameter"));
            }
        }

        public static Guid DeserializeWorkItemResponseID(string message)
        {
            StringReader sr = new StringReader(message);
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.IgnoreComments = true;
            settings.IgnoreWhitespace = true;
            settings.IgnoreProcessingInstructions = true;
            XmlReader reader = XmlReader.Create(sr, settings);

            // Deserialize the worktime response
            reader.ReadToFollowing("workItemResponse");
            return new Guid(reader.GetAttribute("id"));
        }
    }
}
