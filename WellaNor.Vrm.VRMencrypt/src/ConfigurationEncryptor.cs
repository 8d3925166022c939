/*
 * Edits one supported section of an XML configuration file and encrypts it with the DPAPI
 * protected-configuration provider. The constructor loads the file and picks the section. Every
 * later call reads or rewrites that section in the in-memory document, and nothing reaches disk
 * until WriteXmlDocumentToDisk. A protected section holds only an EncryptedData child, so its
 * attributes can be read or changed only after UnprotectConfigurationSection restores the plain
 * element; ProtectConfigurationSection wraps it again.
 */
namespace WellaNor.Vrm.VrmCrypt
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Xml;
    using System.Xml.XPath;

    public class ConfigurationEncryptor
	{
		/// <summary>
		/// Maps each supported section element name to the attribute names that may be read and set
		/// in it; it decides both which section a file has and which names SetConfigurationOption
		/// accepts, matched case-sensitively.
		/// </summary>
		readonly Dictionary<string, List<string>> _supportedConfigurationOptionsBySectionName = new Dictionary<string, List<string>>
		                                                                                        {
		                                                                                               { "evtetoConfiguration", new List<string> { "evtetoUrl", "datacenter", "doDeletes", "username", "password", "shutdownTimeout" } },
                                                                                                       { "WellaNor.Vrm.Agent.Xen", new List<string> { "username", "password" } },
                                                                                                       { "WellaNor.Vrm.Agent.HyperV", new List<string> { "username", "password", "shutdownTimeout" } },
                                                                                                       { "WellaNor.Vrm.Agent.WMI", new List<string> { "username", "password", "shutdownTimeout" } },
                                                                                                       { "WellaNor.Vrm.Agent.Amazon", new List<string> { "accessKey", "secretKey", "queryTimeout" } },
                                                                                                       { "WellaNor.Vrm.Agent.vSphere", new List<string> { "managementEndpointName", "doDeletes", "shutdownTimeout", "statsInterval", "statsNames" } }
		                                                                                        };

		readonly XmlDocument _xmlDocument;
		readonly string _filename;
		readonly string _sectionName;
		readonly DpapiProtectedConfigurationProvider _protectedConfigurationProvider;

		public XmlDocument XmlDocument
		{
			get { return _xmlDocument; }
		}

		public string Filename
		{
			get { return _filename; }
		}

		public string SectionName
		{
			get { return _sectionName; }
		}

	    public XmlElement GetSectionXmlElement()
        {
            // Searches the whole document for the first element with the section name, while
            // discovery only checked direct children of /configuration; yields null if none
            // matches.
            return (XmlElement)XmlDocument.SelectSingleNode("//" + SectionName);
        }

        public DpapiProtectedConfigurationProvider ProtectedConfigurationProvider
        {
            get { return _protectedConfigurationProvider; }
        }

	    public ConfigurationEncryptor(string filename)
	    {
            // determine the section we are interested in
	        _filename = filename;
            _protectedConfigurationProvider = new DpapiProtectedConfigurationProvider();
	        _xmlDocument = new XmlDocument();
            // A null resolver keeps Load from fetching external DTDs or entities the file refers
            // to.
            _xmlDocument.XmlResolver = null;
            _xmlDocument.Load(_filename);
            // Throws if no supported section is present, so a constructed instance always has a
            // section name that is a dictionary key.
            _sectionName = DiscoverSectionName();
	    }

	    string DiscoverSectionName()
        {
            // The first key, in dictionary enumeration order, found as a child of the root
            // configuration element wins; a file holding two supported sections is handled through
            // that one only.
            foreach (var sectionName in _supportedConfigurationOptionsBySectionName.Keys)
            {
                var xpath = string.Format("/configuration/{0}", sectionName);
                var node = _xmlDocument.SelectSingleNode(xpath);
                if (node != null)
                {
                    return sectionName;
                }
            }
            // the section we are intereted in isn't available
            throw new ApplicationException(string.Format(Resource.NoSupportedConfigurationSection, _filename));
        }

        public IEnumerable<string> GetListOfConfigurablePropertyNames()
        {
            return _supportedConfigurationOptionsBySectionName[_sectionName];
        }

        /// <summary>
        /// Yields lazily and only attributes present on the section element; while the section is
        /// protected its attributes sit inside EncryptedData, so an encrypted Xen section yields
        /// nothing and an encrypted evteto section yields just doDeletes=true.
        /// </summary>
        public IEnumerable<KeyValuePair<string,string>> GetListOfConfigurableProperties()
        {
            foreach (var name in GetListOfConfigurablePropertyNames())
            {
                var element = GetSectionXmlElement();
                if (element.HasAttribute(name))
                {
                    yield return new KeyValuePair<string, string>(name, element.Attributes[name].Value);
                }
                else if (name.Equals("doDeletes"))
                {
                    // A missing doDeletes attribute is reported as true.
                    yield return new KeyValuePair<string, string>(name, "true");
                }
            }
        }

	    public void SetConfigurationOption(string name, string value)
        {
            // A name outside the list for the discovered section is rejected before anything in
            // the document changes.
            if(!_supportedConfigurationOptionsBySectionName[_sectionName].Contains(name))
            {
                throw new ArgumentException(string.Format(Resource.PokeInvalidPropertyFormat, name));
            }

            // A protected section is decrypted before the edit and encrypted again after it; a plain
            // section stays plain until "encrypt".
            var wasProtected = UnprotectConfigurationSection();

            var element = GetSectionXmlElement();
            if(element.HasAttribute(name))
            {
                element.Attributes[name].Value = value;
            }
            else
            {
                element.SetAttribute(name, value);
            }

            if (wasProtected)
            {
                ProtectConfigurationSection();
            }
        }

        public void WriteXmlDocumentToDisk()
        {
            // Overwrites the loaded file with the whole in-memory document, indented; no other
            // method here writes to disk.
            var settings = new XmlWriterSettings { Indent = true };
            using (var writer = XmlWriter.Create(_filename, settings))
            {
                _xmlDocument.WriteTo(writer);
            }
        }

        public bool UnprotectConfigurationSection()
        {
            // Only an EncryptedData child marks the section as protected; without one the section
            // is left as is, and false tells the caller not to re-protect it.
            var nodeToDecrypt = GetSectionXmlElement().SelectSingleNode("EncryptedData");
            if (nodeToDecrypt == null)
            {
                return false;
            }
            var unprotectedXml = ProtectedConfigurationProvider.Decrypt(nodeToDecrypt);
            // Decrypt returns the original section element, and ReplaceSelf puts it in place of
            // the whole wrapper, dropping the configProtectionProvider attribute with it.
            GetSectionXmlElement().CreateNavigator().ReplaceSelf(unprotectedXml.OuterXml);
            return true;
        } 

        public void ProtectConfigurationSection()
        {
            var protectedNode = _protectedConfigurationProvider.Encrypt(GetSectionXmlElement());
            var navigator = GetSectionXmlElement().CreateNavigator();
            // ReplaceRange over the single section node writes a new element of the same name that
            // holds just the provider marker attribute and the EncryptedData node, whose
            // ciphertext covers all the old attributes and children.
            using (var writer = navigator.ReplaceRange(navigator))
            {
                writer.WriteStartElement(SectionName);
                writer.WriteAttributeString("configProtectionProvider", "DataProtectionConfigurationProvider");
                protectedNode.WriteTo(writer);
                writer.WriteEndElement();
            }
        }
    }
}
