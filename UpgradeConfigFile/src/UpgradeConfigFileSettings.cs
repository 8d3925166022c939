/*
 * Exposes two read-only application settings through one shared, synchronized instance. The first
 * is XML text that lists configuration paths, each merged as an entire node or by its attributes.
 * The second is a file name. Each value comes from the application's configuration file or, when
 * it is absent there, from the default in its attribute.
 */
namespace UpgradeConfigFile
{
    /// <summary>
    /// Settings of the config-file upgrade: the paths merged from a backed-up config file (DEFAULT_AGENT_CONFIG, upgrade
    /// settings text) and the name of the upgrade settings file.
    /// </summary>
    internal sealed class UpgradeConfigFileSettings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Wrapped with Synchronized so that settings access through Default is serialized across
        /// threads.
        /// </summary>
        private static UpgradeConfigFileSettings defaultInstance = (UpgradeConfigFileSettings)Synchronized(new UpgradeConfigFileSettings());

        public static UpgradeConfigFileSettings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Application-scoped, so it has no setter. Callers receive raw XML text and must parse it
        /// themselves. The "entirenode" entries carry overwrite="no", while the "attributes"
        /// entries carry no overwrite flag.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSetting]
        [global::System.Configuration.DefaultSettingValue(@"<UpgradeSettings>
  <Paths>
    <Path name=""configuration/configSections/section"" type=""entirenode"" overwrite=""no"" />
    <Path name=""configuration/connectionStrings/add"" type=""entirenode"" overwrite=""no"" />
    <Path name=""configuration/appSettings/add"" type=""entirenode"" overwrite=""no"" />
    <Path name=""configuration/serviceConfiguration"" type=""attributes"" />
    <Path name=""configuration/WellaNor.Vrm.Agent.Core"" type=""attributes"" />
    <Path name=""configuration/loggingConfiguration/listeners/add"" type=""entirenode"" overwrite=""no"" />
    <Path name=""configuration/system.serviceModel/client/endpoint"" type=""entirenode"" overwrite=""no"" />
  </Paths>
</UpgradeSettings>")]
        public string DEFAULT_AGENT_CONFIG
        {
            get { return (string)this["DEFAULT_AGENT_CONFIG"]; }
        }

        /// <summary>
        /// Only a bare file name; resolving its directory is left to the caller.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSetting]
        [global::System.Configuration.DefaultSettingValue("agentdefaultupgradesettings.xml")]
        public string DEFAULT_AGENT_CONFIG_FILE
        {
            get { return (string)this["DEFAULT_AGENT_CONFIG_FILE"]; }
        }
    }
}
