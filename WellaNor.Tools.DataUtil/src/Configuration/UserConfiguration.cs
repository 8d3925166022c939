/*
 * Carries the user settings, namely the Prefix and Domain strings, a CreateUsers switch and three
 * LDAP strings, all required attributes read through the base indexer with no setters.
 */
using System;
using System.Configuration;

namespace WellaNor.Tools.DataUtil.Configuration
{
    [Serializable]
    public class UserConfiguration : ConfigurationElement
    {
        [ConfigurationProperty("Prefix", IsRequired = true)]
        public string Prefix
        {
            get { return (string)this["Prefix"]; }
        }

        [ConfigurationProperty("Domain", IsRequired = true)]
        public string Domain
        {
            get { return (string)this["Domain"]; }
        }

        /// <summary>
        /// Parsed as a Boolean during loading, so only text the Boolean converter accepts, such as
        /// true or False, loads; anything else fails before this getter runs.
        /// </summary>
        [ConfigurationProperty("CreateUsers", IsRequired = true)]
        public Boolean CreateUsers
        {
            get { return (Boolean)this["CreateUsers"]; }
        }

        [ConfigurationProperty("LdapUrl", IsRequired = true)]
        public string LdapUrl 
        {
            get { return (string)this["LdapUrl"]; }
        }

        [ConfigurationProperty("LdapUser", IsRequired = true)]
        public string LdapUser
        {
            get { return (string)this["LdapUser"]; }
        }

        [ConfigurationProperty("LdapUserPassword", IsRequired = true)]
        public string LdapUserPassword
        {
            get { return (string)this["LdapUserPassword"]; }
        }
    }
}
