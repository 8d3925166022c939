using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;

namespace WellaNor.VMPS.Configuration
{
    /// <summary>
    /// The manager's settings, read from the sections of the program's config file.
    /// </summary>
    public static class CommonSettings
    {
        public static ServiceConfigurationSection Default
        {
            get { return GetSection<ServiceConfigurationSection>("serviceConfiguration"); }
        }

        public static WorkflowTimeoutConfigurationSection Timeouts
        {
            get { return GetSection<WorkflowTimeoutConfigurationSection>("workflowTimeoutConfigurationSection"); }
        }

        public static EmailByStateSection EmailByState
        {
            get { return GetSection<EmailByStateSection>("workflowEmailByStateSection"); }
        }

        public static EmailByStateSection ManagerEmailByState
        {
            get { return GetSection<EmailByStateSection>("workflowManagerEmailByStateSection"); }
        }

        public static ExternalWorkflowsElement externalWorkflows
        {
            get { return Default.ExternalWorkflows; }
        }

        public static PluginsElement plugins
        {
            get { return Default.Plugins; }
        }

        /// <summary>
        /// Names of the plug-in types the manager may call (matched as parts of full type names).
        /// </summary>
        public static List<string> getPlugins()
        {
            return Default.Plugins.Cast<NameElement>().Select(e => e.Name).ToList();
        }

        /// <summary>
        /// Names of the workflow assemblies whose tracking types the manager loads.
        /// </summary>
        public static List<string> getProvisioningWorkflows()
        {
            return Default.ProvisioningWorkflows.Cast<NameElement>().Select(e => e.Name).ToList();
        }

        /// <summary>
        /// An absent section reads as its defaults.
        /// </summary>
        static T GetSection<T>(string name) where T : ConfigurationSection, new()
        {
            return ConfigurationManager.GetSection(name) as T ?? new T();
        }
    }
}
