namespace WellaNor.Setup.Wizard.CommandLine
{
    /// <summary>
    /// The switches of a console run (-Name or /Name; a text switch takes the next argument).
    /// </summary>
    public class CommandLineInfo
    {
        /// <summary>Show the usage.</summary>
        public bool Help { get; set; }

        /// <summary>List the install properties.</summary>
        public bool Property { get; set; }

        /// <summary>List the features the setup knows.</summary>
        public bool Feature { get; set; }

        /// <summary>List the installed features.</summary>
        public bool InstalledFeature { get; set; }

        /// <summary>List the configured features.</summary>
        public bool ConfiguredFeature { get; set; }

        /// <summary>Write a property file (for the features of F, or all).</summary>
        public bool Gen { get; set; }

        /// <summary>Show certificates (Cert) or IIS sites (Site).</summary>
        public bool Show { get; set; }

        public bool Cert { get; set; }

        public bool Site { get; set; }

        /// <summary>Send a request to RequestUrl (RequestMethod, HEAD by default) and show the answer.</summary>
        public bool Debug { get; set; }

        public string RequestUrl { get; set; }

        public string RequestMethod { get; set; }

        /// <summary>Configure the installed features from the property file P (default: VcaconfigPropertyFile).</summary>
        public bool S { get; set; }

        /// <summary>Remove the features of F, or the web site's HTTPS binding (B).</summary>
        public bool R { get; set; }

        public bool B { get; set; }

        /// <summary>Comma-separated feature names.</summary>
        public string F { get; set; }

        /// <summary>The property file.</summary>
        public string P { get; set; }
    }
}
