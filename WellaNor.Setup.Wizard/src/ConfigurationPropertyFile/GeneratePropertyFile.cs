/*
 * Builds a VCACProperties object from the current install property values and serializes it as XML
 * to a file beside the running assembly. The given feature names decide which optional sections
 * are created, and sections that are not selected stay null. Filled uses reflection to copy a
 * value from VcacConfigurationProperties into every section property whose name is a PROPERTY
 * member.
 */
using System;
using System.Collections;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using WellaNor.Setup.Exceptions;
using WellaNor.Setup.Helper;

namespace WellaNor.Setup.Wizard.ConfigurationPropertyFile
{
    /// <summary>
    /// Writes the property file (appSettings VcaconfigPropertyFile, beside the program) that console configuration reads:
    /// the common sections and one section per given feature, each element holding the install property of its name.
    /// </summary>
    public static class GeneratePropertyFile
    {
        /// <param name="features">Feature names or FEATURE values.</param>
        /// <returns>The file's path.</returns>
        /// <exception cref="VcacConfigurationException">The file can't be written.</exception>
        public static string GenerateVcacConfigurationFile(IEnumerable features)
        {
            // Names are normalized by dropping underscores and upper-casing them, so
            // "model_manager_web" and "ModelManagerWeb" both become "MODELMANAGERWEB". The section
            // tests below compare against this form.
            var names = features.Cast<object>().Select(f => f.ToString().Replace("_", string.Empty).ToUpperInvariant()).ToList();
            // The two common sections are always written, even for an empty feature list. The
            // prefix tests are literal: "MODELMANAGERWEB" does not start with "WEB", so on its own
            // it does not select the website section.
            var properties = new VCACProperties
            {
                CommonProperties = Filled(new CommonProperties()),
                WebServiceCommonProperties = Filled(new WebServiceCommonProperties()),
                DatabaseProperties = names.Any(n => n == "DATABASE" || n == "ADMINDB") ? Filled(new DatabaseProperties()) : null,
                ManagerServiceProperties = names.Any(n => n.StartsWith("MANAGERSERVICE", StringComparison.Ordinal)) ? Filled(new ManagerServiceProperties()) : null,
                ModelManagerWebProperties = names.Any(n => n.StartsWith("MODELMANAGERWEB", StringComparison.Ordinal)) ? Filled(new ModelManagerWebProperties()) : null,
                ModelManagerDataProperties = names.Any(n => n == "MODELMANAGERDATA") ? Filled(new ModelManagerDataProperties()) : null,
                WebsiteProperties = names.Any(n => n.StartsWith("WEB", StringComparison.Ordinal) || n.StartsWith("REPORT", StringComparison.Ordinal)) ? Filled(new WebsiteProperties()) : null
            };

            // The file name comes from the VcaconfigPropertyFile app setting and is combined with
            // the executing assembly's directory. An existing file at that path is overwritten.
            string path = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), ConfigurationManager.AppSettings["VcaconfigPropertyFile"]);
            try
            {
                using (var writer = new StreamWriter(path))
                {
                    new XmlSerializer(typeof(VCACProperties)).Serialize(writer, properties);
                }
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                // Only I/O and access failures are wrapped. Errors raised by the serializer itself
                // pass through unchanged.
                throw new VcacConfigurationException(e.Message, e);
            }

            return path;
        }

        private static T Filled<T>(T section)
        {
            PROPERTY key;
            // Properties whose names are not PROPERTY members keep the values they had when the
            // section was constructed. The name match is case-sensitive.
            foreach (PropertyInfo property in typeof(T).GetProperties().Where(p => Enum.TryParse(p.Name, out key)))
            {
                property.SetValue(section, VcacConfigurationProperties.GetInstallPropertyValue((PROPERTY)Enum.Parse(typeof(PROPERTY), property.Name)));
            }

            return section;
        }
    }
}
