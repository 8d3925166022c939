// Stand-in for IIS's managed configuration API (Microsoft.Web.Administration): the ServerManager reads the sites and
// their bindings from IIS's applicationHost.config (%windir%\System32\inetsrv\config) and CommitChanges writes it back.
// Where IIS is not installed (as on these machines) the first read fails: the file is not there.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Web.Administration
{
    public class ServerManager
    {
        readonly string path = Path.Combine(Environment.GetEnvironmentVariable("windir") ?? string.Empty, @"System32\inetsrv\config\applicationHost.config");
        XDocument document;

        XDocument Document => document ?? (document = XDocument.Load(path));

        public SiteCollection Sites => new SiteCollection(Document.Root.Element("system.applicationHost").Element("sites"));

        public void CommitChanges() => Document.Save(path);
    }

    public class SiteCollection
    {
        readonly XElement sites;

        internal SiteCollection(XElement sites) { this.sites = sites; }

        public Site this[string name] => sites.Elements("site").Where(s => (string)s.Attribute("name") == name).Select(s => new Site(s)).FirstOrDefault();
    }

    public class Site
    {
        internal Site(XElement site) { Bindings = new BindingCollection(site.Element("bindings")); }

        public BindingCollection Bindings { get; }
    }

    public class BindingCollection : IEnumerable<Binding>
    {
        readonly XElement bindings;

        internal BindingCollection(XElement bindings) { this.bindings = bindings; }

        public Binding Add(string bindingInformation, byte[] certificateHash, string certificateStoreName)
        {
            var binding = new XElement("binding", new XAttribute("protocol", "https"), new XAttribute("bindingInformation", bindingInformation),
                new XAttribute("certificateHash", BitConverter.ToString(certificateHash).Replace("-", string.Empty)), new XAttribute("certificateStoreName", certificateStoreName));
            bindings.Add(binding);
            return new Binding(binding);
        }

        public IEnumerator<Binding> GetEnumerator() => bindings.Elements("binding").Select(b => new Binding(b)).GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Binding
    {
        readonly XElement binding;

        internal Binding(XElement binding) { this.binding = binding; }

        public string Protocol
        {
            get { return (string)binding.Attribute("protocol"); }
            set { binding.SetAttributeValue("protocol", value); }
        }

        public string BindingInformation => (string)binding.Attribute("bindingInformation");
    }
}
