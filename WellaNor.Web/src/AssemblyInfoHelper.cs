/*
 * Reads this assembly's metadata attributes and file version once and caches each result in a
 * static field, so later reads skip reflection. Each string property treats null in its field as
 * "not yet loaded". Title and ProductName also turn a missing attribute into an empty string. The
 * version strings are built from Version, which parses the file version of the executing
 * assembly's file on disk. The attribute reads go through GetAssemblyAttribute on the assembly
 * that holds this class, and FileVersion combines InformationalVersion with the file version
 * attribute through a resource format string.
 */
using System;
using System.Reflection;
using System.Diagnostics;

namespace WellaNor.Web
{
    public static class AssemblyInfoHelper
    {
        const string _alphaMarkerProductNameSuffix = "alpha";
        const string _betaMarkerProductNameSuffix = "beta";

        static string _title;
        public static string Title
        {
            get
            {
                if (_title == null)
                {
                    AssemblyTitleAttribute attr = GetAssemblyAttribute<AssemblyTitleAttribute>();
                    // The outer ?? also covers an attribute whose Title is null, so the cached
                    // value is never null and the lookup runs only once.
                    _title = (attr != null ? attr.Title : string.Empty) ?? string.Empty;
                }
                return _title;
            }
        }

        static string _productName;
        public static string ProductName
        {
            get
            {
                if (_productName == null)
                {
                    AssemblyProductAttribute attr = GetAssemblyAttribute<AssemblyProductAttribute>();
                    // As with Title, a missing attribute or a null Product both become an empty
                    // string, so this lookup also runs once.
                    _productName = (attr != null ? attr.Product : string.Empty) ?? string.Empty;
                }
                return _productName;
            }
        }
		
		static Version _version;
		public static Version Version
		{
			get
			{
				if (_version == null)
				{
					// If the file version text doesn't parse, the field becomes new Version(),
					// whose Build and Revision are -1, so InformationalVersion would read "0.0.-1
					// Build -1".
					if (!Version.TryParse(FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileVersion, out _version))
						_version = new Version();
				}
				return _version;
			}
		}

        static string _trademarks;
        public static string Trademarks
        {
            get
            {
                if (_trademarks == null)
                {
                    AssemblyTrademarkAttribute attr = GetAssemblyAttribute<AssemblyTrademarkAttribute>();
                    _trademarks = attr != null ? attr.Trademark : string.Empty;
                }
                return _trademarks;
            }
        }

        static string _copyright;
        public static string Copyright
        {
            get
            {
                if (_copyright == null)
                {
                    AssemblyCopyrightAttribute attr = GetAssemblyAttribute<AssemblyCopyrightAttribute>();
                    _copyright = attr != null ? attr.Copyright : string.Empty;
                }
                return _copyright;
            }
        }

        static string _informationalVersion;
        public static string InformationalVersion
		{
            get
            {
                if (_informationalVersion == null)
				{
                    _informationalVersion = string.Format("{0}.{1}.{2} Build {3}", Version.Major, Version.Minor, Version.Build, Version.Revision);
                }
                return _informationalVersion;
            }
        }

        static string _informationalVersionShort;
        public static string InformationalVersionShort
        {
            get
            {
                if (_informationalVersionShort == null)
                {
                    _informationalVersionShort = String.Format("{0}.{1}.{2}", Version.Major, Version.Minor, Version.Build);
                }
                return _informationalVersionShort;
            }
        }

        static string _fileVersion;
        public static string FileVersion
        {
            get
            {
                if (_fileVersion == null)
                {
                    AssemblyFileVersionAttribute attr = GetAssemblyAttribute<AssemblyFileVersionAttribute>();
                    _fileVersion = attr.Version;
                }
                // Only the attribute value is cached; the resource format is applied on every
                // read, with InformationalVersion as the first argument and the attribute's
                // version text as the second.
                return string.Format(Properties.Resources.VersionFull, InformationalVersion, _fileVersion);
            }
        }

        private static TAttribute GetAssemblyAttribute<TAttribute>() where TAttribute : System.Attribute
        {
            // Returns null when the assembly carries no attribute of that type, which most callers
            // above turn into an empty string.
            return (TAttribute)Attribute.GetCustomAttribute(typeof(AssemblyInfoHelper).Assembly, typeof(TAttribute));
        }
    }
}
