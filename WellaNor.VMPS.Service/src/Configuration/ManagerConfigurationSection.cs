/*
 * Reads one optional boolean setting, EnumerateADTrusts, from the managerConfiguration section of
 * the application configuration. ManagerSettings.Default loads the section on first use and keeps
 * it in a static field.
 */
using System.Configuration;

/// <summary>
/// Configuration class with public properties that control things Manager.
/// </summary>
namespace WellaNor.VMPS.Configuration
{
    public class ManagerConfigurationSection : ConfigurationSection
    {
        [ConfigurationProperty("EnumerateADTrusts", IsRequired = false, IsKey=false)]
        public bool EnumerateADTrusts
        {
            get
            {
                return (bool)this["EnumerateADTrusts"];
            }
            set
            {
                this["EnumerateADTrusts"] = value;
            }
        }
    }

    public class ManagerSettings
    {
        private static ManagerConfigurationSection section;

        public static ManagerConfigurationSection Default
        {
            get
            {
                if (section == null)
                {
                    // The as cast gives null when the section is absent or of another type; a null
                    // result is not kept, so the next call looks it up again.
                    section = ConfigurationManager.GetSection("managerConfiguration") as ManagerConfigurationSection;
                }
                return section;
            }
        }
    }
}
