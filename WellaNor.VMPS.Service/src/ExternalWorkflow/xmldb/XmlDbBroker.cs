namespace ExternalWorkflow.xmldb
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Xml.Linq;
    using PluginControl;
    using PluginControl.Plugins;
    using WellaNor.Repository.Tracking;
    using WellaNor.VMPS.Model;
    using WorkflowExtensions;
    using TypeInfo = PluginControl.Plugins.Info.TypeInfo;

    /// <summary>
    /// Says which external workflows a primary workflow calls, from the *.xml files of the xmldb folder:
    /// <code>
    /// &lt;externalWorkflows&gt;
    ///   &lt;externalWorkflow type="Full.Type.Name" masterWFTypeFullNameCriteria="*" masterWFStateCriteria="BuildingMachine"
    ///                     executeWhen="PreActivityExecution" property="Optional.Machine.Property"&gt;
    ///     &lt;argument name="WorkflowProperty" value="text" /&gt;
    ///   &lt;/externalWorkflow&gt;
    /// &lt;/externalWorkflows&gt;
    /// </code>
    /// Criteria are "*", a comma-delimited list or a regular expression (IExternalWorkflow); an entry with
    /// a property applies only to machines that have it. The workflow types are found in the plug-ins
    /// that the PluginController holds.
    /// </summary>
    public sealed class XmlDbBroker
    {
        private static readonly XmlDbBroker broker = new XmlDbBroker();

        public static XmlDbBroker Broker
        {
            get { return broker; }
        }

        public DirectoryInfo XmlDbDirectory { get; set; }

        /// <summary>
        /// An external workflow to start: the plug-in that holds it, its type and its arguments.
        /// </summary>
        [Serializable]
        public class PluginPackage
        {
            public PluginAssembly Assembly { get; set; }
            public TypeInfo Type { get; set; }
            public Dictionary<string, string> WorkflowArguments { get; set; }
        }

        /// <summary>
        /// The external workflows, in file and entry order, for the state (or activity) of a primary
        /// workflow and the point of execution; entries whose type no plug-in holds are skipped.
        /// </summary>
        public List<PluginPackage> GetPluginAssemblyTypes(string primaryWorkflowTypeFullName, string activityName, ExecutionMode executeMode, PropertyList properties)
        {
            List<PluginPackage> packages = new List<PluginPackage>();
            foreach (XElement entry in ReadEntries())
            {
                ExecutionMode when = (ExecutionMode)Enum.Parse(typeof(ExecutionMode), (string)entry.Attribute("executeWhen") ?? "PreActivityExecution");
                string property = (string)entry.Attribute("property");
                if ((when == executeMode || when == ExecutionMode.PreAndPostActivityExecution)
                    && Matches((string)entry.Attribute("masterWFTypeFullNameCriteria"), primaryWorkflowTypeFullName)
                    && Matches((string)entry.Attribute("masterWFStateCriteria"), activityName)
                    && (string.IsNullOrEmpty(property) || (properties != null && properties.Any(p => string.Equals(p.Name, property, StringComparison.OrdinalIgnoreCase)))))
                {
                    PluginPackage package = Find((string)entry.Attribute("type"));
                    if (package != null)
                    {
                        package.WorkflowArguments = entry.Elements("argument").ToDictionary(a => (string)a.Attribute("name"), a => (string)a.Attribute("value"));
                        packages.Add(package);
                    }
                }
            }
            return packages;
        }

        public void LogAvailableExternalWorkflows()
        {
            foreach (XElement entry in ReadEntries())
            {
                string type = (string)entry.Attribute("type");
                Logs.WriteInfo(string.Format("External workflow {0} for {1} at {2} ({3}): {4}", type,
                    (string)entry.Attribute("masterWFTypeFullNameCriteria") ?? "*", (string)entry.Attribute("masterWFStateCriteria") ?? "*",
                    (string)entry.Attribute("executeWhen"), Find(type) == null ? "no plug-in holds it" : "available"));
            }
        }

        private IEnumerable<XElement> ReadEntries()
        {
            if (XmlDbDirectory == null || !XmlDbDirectory.Exists)
            {
                return Enumerable.Empty<XElement>();
            }
            return XmlDbDirectory.GetFiles("*.xml").OrderBy(f => f.Name).SelectMany(f => XDocument.Load(f.FullName).Root.Elements("externalWorkflow")).ToList();
        }

        private static PluginPackage Find(string typeFullName)
        {
            foreach (PluginAssembly assembly in PluginController.Controller.Plugins.OfType<PluginAssembly>())
            {
                TypeInfo type = assembly[typeFullName];
                if (type != null)
                {
                    return new PluginPackage { Assembly = assembly, Type = type };
                }
            }
            return null;
        }

        private static bool Matches(string criteria, string value)
        {
            if (string.IsNullOrEmpty(criteria) || criteria == "*")
            {
                return true;
            }
            return criteria.Split(',').Any(c => string.Equals(c.Trim(), value, StringComparison.OrdinalIgnoreCase))
                || Regex.IsMatch(value ?? string.Empty, "^(" + criteria + ")$");
        }
    }
}
