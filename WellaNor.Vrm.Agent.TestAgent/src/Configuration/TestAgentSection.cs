/*
 * Exposes the test agent's settings from a .NET configuration section as typed properties. Most
 * attributes are simulated processing times parsed as TimeSpan values; TestAgentService, for
 * example, sleeps for InventoryProcessingTime before enumerating resources. The other settings
 * switch simple mode and the IsRefArchAgent path in ProcessWorkitem, give per-host and
 * per-storage-path counts, and name a data file. The count getters clamp the stored values, so
 * negative numbers are never returned.
 */
using System;
using System.Configuration;

namespace WellaNor.Vrm.Configuration
{
	public class TestAgentSection : ConfigurationSection
	{
        /// <summary>
        /// Each attribute marked IsRequired must appear in the section, or the configuration system
        /// rejects the section when loading it. Values use TimeSpan text, so 00:00:05 means five
        /// seconds.
        /// </summary>
        [ConfigurationProperty("CapacityProcessingTime", IsRequired = true)]
        public TimeSpan CapacityProcessingTime
        {
            get { return (TimeSpan)this["CapacityProcessingTime"]; }
        }

        [ConfigurationProperty("CreateProcessingTime", IsRequired = true)]
        public TimeSpan CreateProcessingTime
		{
			get { return (TimeSpan)this["CreateProcessingTime"]; }
		}

        [ConfigurationProperty("CloneProcessingTime", IsRequired = true)]
        public TimeSpan CloneProcessingTime
        {
            get { return (TimeSpan)this["CloneProcessingTime"]; }
        }

        [ConfigurationProperty("DeleteProcessingTime", IsRequired = true)]
        public TimeSpan DeleteProcessingTime
        {
            get { return (TimeSpan)this["DeleteProcessingTime"]; }
        }

        [ConfigurationProperty("EjectCDProcessingTime", IsRequired = true)]
        public TimeSpan EjectCDProcessingTime
        {
            get { return (TimeSpan)this["EjectCDProcessingTime"]; }
        }

        [ConfigurationProperty("InstallToolsProcessingTime", IsRequired = true)]
        public TimeSpan InstallToolsProcessingTime
        {
            get { return (TimeSpan)this["InstallToolsProcessingTime"]; }
        }

        [ConfigurationProperty("InventoryProcessingTime", IsRequired = true)]
        public TimeSpan InventoryProcessingTime
        {
            get { return (TimeSpan)this["InventoryProcessingTime"]; }
        }

        [ConfigurationProperty("MigrateProcessingTime", IsRequired = true)]
        public TimeSpan MigrateProcessingTime
        {
            get { return (TimeSpan)this["MigrateProcessingTime"]; }
        }

        [ConfigurationProperty("PauseProcessingTime", IsRequired = true)]
        public TimeSpan PauseProcessingTime
        {
            get { return (TimeSpan)this["PauseProcessingTime"]; }
        }

        [ConfigurationProperty("PingProcessingTime", IsRequired = true)]
        public TimeSpan PingProcessingTime
        {
            get { return (TimeSpan)this["PingProcessingTime"]; }
        }

        [ConfigurationProperty("PowerOffProcessingTime", IsRequired = true)]
        public TimeSpan PowerOffProcessingTime
        {
            get { return (TimeSpan)this["PowerOffProcessingTime"]; }
        }

        [ConfigurationProperty("PowerOnProcessingTime", IsRequired = true)]
        public TimeSpan PowerOnProcessingTime
        {
            get { return (TimeSpan)this["PowerOnProcessingTime"]; }
        }

        [ConfigurationProperty("RebootProcessingTime", IsRequired = true)]
        public TimeSpan RebootProcessingTime
        {
            get { return (TimeSpan)this["RebootProcessingTime"]; }
        }

        [ConfigurationProperty("RegisterProcessingTime", IsRequired = true)]
        public TimeSpan RegisterProcessingTime
        {
            get { return (TimeSpan)this["RegisterProcessingTime"]; }
        }

	    /// <summary>
	    /// This is a separate attribute from RebootProcessingTime, and both are required even when
	    /// they hold the same value.
	    /// </summary>
	    [ConfigurationProperty("RestartProcessingTime", IsRequired = true)]
	    public TimeSpan RestartProcessingTime
	    {
	        get { return (TimeSpan) this["RestartProcessingTime"]; }
	    }

        [ConfigurationProperty("ResumeProcessingTime", IsRequired = true)]
        public TimeSpan ResumeProcessingTime
        {
            get { return (TimeSpan)this["ResumeProcessingTime"]; }
        }

        [ConfigurationProperty("SnapshotProcessingTime", IsRequired = true)]
        public TimeSpan SnapshotProcessingTime
        {
            get { return (TimeSpan)this["SnapshotProcessingTime"]; }
        }

        [ConfigurationProperty("ShutdownProcessingTime", IsRequired = true)]
        public TimeSpan ShutdownProcessingTime
        {
            get { return (TimeSpan)this["ShutdownProcessingTime"]; }
        }

        [ConfigurationProperty("StateProcessingTime", IsRequired = true)]
        public TimeSpan StateProcessingTime
        {
            get { return (TimeSpan)this["StateProcessingTime"]; }
        }

        [ConfigurationProperty("SuspendProcessingTime", IsRequired = true)]
        public TimeSpan SuspendProcessingTime
        {
            get { return (TimeSpan)this["SuspendProcessingTime"]; }
        }

        [ConfigurationProperty("UpdateDescriptionProcessingTime", IsRequired = true)]
        public TimeSpan UpdateDescriptionProcessingTime
        {
            get { return (TimeSpan)this["UpdateDescriptionProcessingTime"]; }
        }

        [ConfigurationProperty("UpdateOwnerProcessingTime", IsRequired = true)]
        public TimeSpan UpdateOwnerProcessingTime
        {
            get { return (TimeSpan)this["UpdateOwnerProcessingTime"]; }
        }

        /// <summary>
        /// When true, TestAgentService skips base processing for every task that is not a
        /// data-collection task and answers it at once with a generic response.
        /// </summary>
        [ConfigurationProperty("SimpleMode", IsRequired = true)]
        public bool SimpleMode
        {
            get { return (bool)this["SimpleMode"]; }
        }

        /// <summary>
        /// Clamped to at least 1, so a configured 0 or -2 is returned as 1 and callers always get
        /// at least one storage path per host.
        /// </summary>
        [ConfigurationProperty("StoragePathsPerHost", IsRequired = true)]
        public int StoragePathsPerHost
        {
            get
            {
                return Math.Max(1, (int)this["StoragePathsPerHost"]);
            }
        }

        /// <summary>
        /// Has the same lower bound of 1 as StoragePathsPerHost, so a configured -5 is returned as
        /// 1.
        /// </summary>
        [ConfigurationProperty("NetworksPerHost", IsRequired = true)]
        public int NetworksPerHost
        {
            get
            {
                return Math.Max(1, (int)this["NetworksPerHost"]);
            }
        }

        /// <summary>
        /// Optional with a default of 0, and negative values are raised to 0, so -3 reads as 0.
        /// </summary>
        [ConfigurationProperty("MachinesPerStoragePath", DefaultValue = 0)]
        public int MachinesPerStoragePath
        {
            get
            {
                return Math.Max(0, (int)this["MachinesPerStoragePath"]);
            }
        }

        /// <summary>
        /// Also optional and floored at 0; the getter does not compare it with
        /// MachinesPerStoragePath.
        /// </summary>
        [ConfigurationProperty("MachinesPerStoragePathDelta", DefaultValue = 0)]
        public int MachinesPerStoragePathDelta
        {
            get
            {
                return Math.Max(0, (int)this["MachinesPerStoragePathDelta"]);
            }
        }

        /// <summary>
        /// The stored value is turned into text and parsed by Convert.ToBoolean. That accepts only
        /// true or false in any letter case and throws FormatException for other text such as yes.
        /// </summary>
        [ConfigurationProperty("IsRefArchAgent", DefaultValue = null, IsRequired = false)]
        public bool IsRefArchAgent
        {
            get
            {
                return Convert.ToBoolean(this["IsRefArchAgent"].ToString());
            }
        }

        /// <summary>
        /// Returns the stored value as text; the getter checks neither the path's form nor whether
        /// the file exists.
        /// </summary>
        [ConfigurationProperty("RefArchDataFile", DefaultValue = null, IsRequired = false)]
        public string RefArchDataFile
        {
            get
            {
                return this["RefArchDataFile"].ToString();
            }
        }	
	}
}
