/*
 * Binds the service's settings from the application configuration into typed sections.
 * ServiceConfigurationSection reads its declared attributes and nested elements through the
 * ConfigurationElement property bag, but takes the database connection from connectionStrings
 * instead of its own XML. WorkflowTimeoutConfigurationSection and EmailByStateSection also accept
 * attributes they do not declare: each one is parsed into a case-insensitive dictionary while the
 * section is deserialized. Lookups by name then answer from that dictionary, with a fallback when
 * the name is absent. Their named properties are shortcuts over those lookups, so every value is
 * fixed once the configuration system has loaded the section.
 */
using System;
using System.Collections.Generic;
using System.Configuration;

namespace WellaNor.VMPS.Configuration
{
    /// <summary>
    /// The "serviceConfiguration" section: addresses, mail, authorization store, folders; and the database.
    /// </summary>
    public class ServiceConfigurationSection : ConfigurationSection
    {
        /// <summary>The manager database: the "VMPS2" entry of connectionStrings.</summary>
        public string ConnectionString
        {
            // Read from ConfigurationManager on every get, not from this section's XML; if no
            // "VMPS2" entry exists the result is null rather than an exception.
            get { ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["VMPS2"]; return settings == null ? null : settings.ConnectionString; }
        }

        /// <summary>Name of the WorkflowRuntimeSection to build the runtime from; empty for the defaults.</summary>
        [ConfigurationProperty("workflowRuntimeSection")]
        public string WorkflowRuntimeSection { get { return (string)this["workflowRuntimeSection"]; } }

        /// <summary>
        /// Like the other string attributes declared without a DefaultValue, an absent serviceUri
        /// reads back from the configuration system as an empty string, not null.
        /// </summary>
        [ConfigurationProperty("serviceUri")]
        public string ServiceUri { get { return (string)this["serviceUri"]; } }

        [ConfigurationProperty("websiteUri")]
        public string WebsiteUri { get { return (string)this["websiteUri"]; } }

        [ConfigurationProperty("smtpServer")]
        public string smtpServer { get { return (string)this["smtpServer"]; } }

        [ConfigurationProperty("fromAddress")]
        public string fromAddress { get { return (string)this["fromAddress"]; } }

        /// <summary>
        /// Returned as the text written in the attribute; this section neither checks nor opens the
        /// store.
        /// </summary>
        [ConfigurationProperty("authorizationStore")]
        public string AuthorizationStore { get { return (string)this["authorizationStore"]; } }

        /// <summary>
        /// The string default is converted to TimeSpan, so an absent attribute yields
        /// TimeSpan.Zero; a value such as "00:10:00" gives ten minutes.
        /// </summary>
        [ConfigurationProperty("authorizationStoreCacheRefreshInterval", DefaultValue = "00:00:00")]
        public TimeSpan AuthorizationStoreCacheRefreshInterval { get { return (TimeSpan)this["authorizationStoreCacheRefreshInterval"]; } }

        /// <summary>
        /// False unless the attribute is present and reads true.
        /// </summary>
        [ConfigurationProperty("vmpsControl", DefaultValue = false)]
        public bool VmpsControl { get { return (bool)this["vmpsControl"]; } }

        [ConfigurationProperty("explicitResumeOnResponseComplete", DefaultValue = false)]
        public bool ExplicitResumeOnResponseComplete { get { return (bool)this["explicitResumeOnResponseComplete"]; } }

        /// <summary>
        /// Five minutes when absent, converted from its string default the same way as the refresh
        /// interval.
        /// </summary>
        [ConfigurationProperty("workItemResponseDeliveryTimeout", DefaultValue = "00:05:00")]
        public TimeSpan WorkItemResponseDeliveryTimeout { get { return (TimeSpan)this["workItemResponseDeliveryTimeout"]; } }

        /// <summary>The IVMPSEmailProvider that finds users' mail addresses.</summary>
        [ConfigurationProperty("emailProvider")]
        public TypeElement EmailProvider { get { return (TypeElement)this["emailProvider"]; } }

        /// <summary>
        /// The configuration system creates nested elements even when the XML omits them, so this
        /// returns an element carrying its defaults (FolderName "ExternalWorkflows") rather than
        /// null.
        /// </summary>
        [ConfigurationProperty("externalWorkflows")]
        public ExternalWorkflowsElement ExternalWorkflows { get { return (ExternalWorkflowsElement)this["externalWorkflows"]; } }

        [ConfigurationProperty("plugins")]
        public PluginsElement Plugins { get { return (PluginsElement)this["plugins"]; } }

        /// <summary>
        /// A keyed list of workflow names; every child entry must carry a name attribute.
        /// </summary>
        [ConfigurationProperty("provisioningWorkflows")]
        public NameCollection ProvisioningWorkflows { get { return (NameCollection)this["provisioningWorkflows"]; } }
    }

    /// <summary>
    /// The name attribute is required and is also the key, so collections of these elements index
    /// their entries by it and an entry without it fails to load.
    /// </summary>
    public class NameElement : ConfigurationElement
    {
        [ConfigurationProperty("name", IsKey = true, IsRequired = true)]
        public string Name { get { return (string)this["name"]; } }
    }

    public class TypeElement : NameElement
    {
        /// <summary>
        /// Kept as the raw type string; nothing here resolves or loads the named type.
        /// </summary>
        [ConfigurationProperty("type")]
        public string Type { get { return (string)this["type"]; } }
    }

    public class NameCollection : ConfigurationElementCollection
    {
        /// <summary>
        /// Called by the collection for each child element it reads; every child becomes a plain
        /// NameElement, so attributes beyond name are not declared on the children.
        /// </summary>
        protected override ConfigurationElement CreateNewElement() { return new NameElement(); }
        /// <summary>
        /// Keys entries by Name, which the required attribute guarantees is present.
        /// </summary>
        protected override object GetElementKey(ConfigurationElement element) { return ((NameElement)element).Name; }
    }

    /// <summary>The folder, beside the program, of the external workflows and their xmldb.</summary>
    public class ExternalWorkflowsElement : ConfigurationElement
    {
        [ConfigurationProperty("folderName", DefaultValue = "ExternalWorkflows")]
        public string FolderName { get { return (string)this["folderName"]; } }
    }

    /// <summary>The plug-ins folder and the names of the plug-ins in use.</summary>
    public class PluginsElement : NameCollection
    {
        /// <summary>
        /// Declared on the collection element itself, so it is an attribute of the plugins element,
        /// beside its child name entries.
        /// </summary>
        [ConfigurationProperty("pluginsDirectory", DefaultValue = "Plugins")]
        public string PluginsDirectory { get { return (string)this["pluginsDirectory"]; } }
    }

    /// <summary>
    /// "workflowTimeoutConfigurationSection": one attribute per task type (e.g. CreateVM="00:30:00"),
    /// DefaultTimeout for the others.
    /// </summary>
    public class WorkflowTimeoutConfigurationSection : ConfigurationSection
    {
        /// <summary>
        /// Written only during deserialization; keys compare case-insensitively, so "createtimeout"
        /// and "CreateTimeout" are the same entry.
        /// </summary>
        readonly Dictionary<string, TimeSpan> timeouts = new Dictionary<string, TimeSpan>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Every attribute not declared below arrives here, and returning true marks it as handled
        /// so the base class does not reject it. TimeSpan.Parse throws on text it cannot read,
        /// which fails the section load: CreateTimeout="00:30:00" stores thirty minutes, while
        /// CreateTimeout="soon" throws.
        /// </summary>
        protected override bool OnDeserializeUnrecognizedAttribute(string name, string value)
        {
            timeouts[name] = TimeSpan.Parse(value);
            return true;
        }

        /// <summary>
        /// Read through base[...] because this class hides the string indexer; two hours when
        /// absent.
        /// </summary>
        [ConfigurationProperty("DefaultTimeout", DefaultValue = "02:00:00")]
        public TimeSpan DefaultTimeout { get { return (TimeSpan)base["DefaultTimeout"]; } }

        /// <summary>
        /// Hides ConfigurationElement's string indexer, so inside this class this["X"] means a task
        /// timeout while base["X"] reaches the declared properties. A null or unlisted task type
        /// falls back to DefaultTimeout: with only CreateTimeout="00:30:00" set,
        /// this["CreateTimeout"] is 30 minutes and this["CloneTimeout"] is 2 hours.
        /// </summary>
        public new TimeSpan this[string taskType]
        {
            get { TimeSpan t; return taskType != null && timeouts.TryGetValue(taskType, out t) ? t : DefaultTimeout; }
        }

        /// <summary>
        /// Ten when absent, as is the data collection limit below; these are declared properties
        /// and are not stored in the timeouts dictionary.
        /// </summary>
        [ConfigurationProperty("MaxOutstandingResourceIntensiveWorkItems", DefaultValue = 10)]
        public int MaxOutstandingResourceIntensiveWorkItems { get { return (int)base["MaxOutstandingResourceIntensiveWorkItems"]; } }

        [ConfigurationProperty("MaxOutstandingDataCollectionWorkItems", DefaultValue = 10)]
        public int MaxOutstandingDataCollectionWorkItems { get { return (int)base["MaxOutstandingDataCollectionWorkItems"]; } }

        /// <summary>
        /// A plain flag beside the timeouts, false unless set, and read through base like the other
        /// declared properties.
        /// </summary>
        [ConfigurationProperty("AppServiceInitializeProvisioningAdjustTimeoutBasedOnComponentTypes", DefaultValue = false)]
        public bool AppServiceInitializeProvisioningAdjustTimeoutBasedOnComponentTypes { get { return (bool)base["AppServiceInitializeProvisioningAdjustTimeoutBasedOnComponentTypes"]; } }

        /// <summary>
        /// Each shortcut passes its own name to the indexer, so the attribute must carry exactly
        /// that name (in any letter case) to take effect; otherwise DefaultTimeout applies.
        /// </summary>
        public TimeSpan AddDisksTimeout { get { return this["AddDisksTimeout"]; } }
        public TimeSpan AppServiceInitializeProvisioning { get { return this["AppServiceInitializeProvisioning"]; } }
        public TimeSpan CleanPxe { get { return this["CleanPxe"]; } }
        public TimeSpan CloneExecutionTimeout { get { return this["CloneExecutionTimeout"]; } }
        public TimeSpan CloneTimeout { get { return this["CloneTimeout"]; } }
        public TimeSpan CloudInitializeProvisioning { get { return this["CloudInitializeProvisioning"]; } }
        public TimeSpan CreateTimeout { get { return this["CreateTimeout"]; } }
        public TimeSpan DestroyTimeout { get { return this["DestroyTimeout"]; } }
        public TimeSpan EjectCDTimeout { get { return this["EjectCDTimeout"]; } }
        public TimeSpan EpiRegisterTimeout { get { return this["EpiRegisterTimeout"]; } }
        public TimeSpan EpiUnregisterTimeout { get { return this["EpiUnregisterTimeout"]; } }
        public TimeSpan InitialPowerOnTimeout { get { return this["InitialPowerOnTimeout"]; } }
        public TimeSpan InstallOSTimeout { get { return this["InstallOSTimeout"]; } }
        public TimeSpan InstallToolsTimeout { get { return this["InstallToolsTimeout"]; } }
        public TimeSpan InventoryTimeout { get { return this["InventoryTimeout"]; } }
        public TimeSpan PerformanceTimeout { get { return this["PerformanceTimeout"]; } }
        public TimeSpan PhysicalFinalizeProvisioning { get { return this["PhysicalFinalizeProvisioning"]; } }
        public TimeSpan PhysicalInitialPowerOn { get { return this["PhysicalInitialPowerOn"]; } }
        public TimeSpan PhysicalInitializeProvisioning { get { return this["PhysicalInitializeProvisioning"]; } }
        public TimeSpan PowerOffTimeout { get { return this["PowerOffTimeout"]; } }
        public TimeSpan PowerOnTimeout { get { return this["PowerOnTimeout"]; } }
        public TimeSpan RebootTimeout { get { return this["RebootTimeout"]; } }
        public TimeSpan ReclaimVMTimeout { get { return this["ReclaimVMTimeout"]; } }
        public TimeSpan ReclaimVMTimeoutExpireDelay { get { return this["ReclaimVMTimeoutExpireDelay"]; } }
        public TimeSpan ReclaimVMTimeoutForcedDelay { get { return this["ReclaimVMTimeoutForcedDelay"]; } }
        public TimeSpan RegisterSccmMachine { get { return this["RegisterSccmMachine"]; } }
        public TimeSpan RegisterTimeout { get { return this["RegisterTimeout"]; } }
        public TimeSpan ResetTimeout { get { return this["ResetTimeout"]; } }
        public TimeSpan SccmProvisioningTimeout { get { return this["SccmProvisioningTimeout"]; } }
        public TimeSpan SetupOSExecutionTimeout { get { return this["SetupOSExecutionTimeout"]; } }
        public TimeSpan SetupOSTimeout { get { return this["SetupOSTimeout"]; } }
        public TimeSpan SetupPxe { get { return this["SetupPxe"]; } }
        public TimeSpan ShutdownTimeout { get { return this["ShutdownTimeout"]; } }
        public TimeSpan StateTimeout { get { return this["StateTimeout"]; } }
        public TimeSpan SuspendTimeout { get { return this["SuspendTimeout"]; } }
        public TimeSpan UnregisterSccmMachine { get { return this["UnregisterSccmMachine"]; } }
        public TimeSpan VdiRegisterTimeout { get { return this["VdiRegisterTimeout"]; } }
        public TimeSpan VdiUnregisterTimeout { get { return this["VdiUnregisterTimeout"]; } }
    }

    /// <summary>
    /// "workflowEmailByStateSection" and "workflowManagerEmailByStateSection": one attribute per mail
    /// (e.g. LeaseApproved="true"); a mail not named is not sent.
    /// </summary>
    public class EmailByStateSection : ConfigurationSection
    {
        /// <summary>
        /// Written only during deserialization, with case-insensitive keys like the timeouts.
        /// </summary>
        readonly Dictionary<string, bool> states = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// bool.Parse accepts "true" or "false" in any letter case and throws on anything else,
        /// which fails the section load.
        /// </summary>
        protected override bool OnDeserializeUnrecognizedAttribute(string name, string value)
        {
            states[name] = bool.Parse(value);
            return true;
        }

        /// <summary>
        /// Returns true only when the attribute was present and parsed as true, so an absent name
        /// and "false" both mean the mail is not sent.
        /// </summary>
        public new bool this[string name]
        {
            get { bool enabled; return states.TryGetValue(name, out enabled) && enabled; }
        }

        /// <summary>
        /// Seven when absent; read through base[...] because the string indexer is hidden.
        /// </summary>
        [ConfigurationProperty("DaysNotificationBeforeExpire", DefaultValue = 7)]
        public int DaysNotificationBeforeExpire { get { return (int)base["DaysNotificationBeforeExpire"]; } }

        /// <summary>
        /// Shortcuts through the indexer above, so a misspelled attribute reads as false.
        /// </summary>
        public bool LeaseApprovalRequired { get { return this["LeaseApprovalRequired"]; } }
        public bool LeaseApproved { get { return this["LeaseApproved"]; } }
        public bool LeaseRejected { get { return this["LeaseRejected"]; } }
        public bool MachineOwnerChanged { get { return this["MachineOwnerChanged"]; } }
    }
}
