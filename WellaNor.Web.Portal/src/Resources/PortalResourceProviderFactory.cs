using System;
using System.Globalization;
using System.Resources;
using System.Web.Compilation;

namespace WellaNor.Web
{
    /// <summary>
    /// Serves the portal's global resources (Resources.SiteMap, Resources.Labels, ...), which are built into this
    /// assembly, to the site map's and the markup's resource expressions ("$resources:SiteMap,Default"); Mono names the
    /// class with its namespace.
    /// </summary>
    public class PortalResourceProviderFactory : ResourceProviderFactory
    {
        public override IResourceProvider CreateGlobalResourceProvider(string classKey)
        {
            return new Provider(new ResourceManager(classKey.StartsWith("Resources.") ? classKey : "Resources." + classKey, typeof(PortalResourceProviderFactory).Assembly));
        }

        public override IResourceProvider CreateLocalResourceProvider(string virtualPath)
        {
            throw new NotSupportedException();
        }

        private class Provider : IResourceProvider
        {
            private readonly ResourceManager resources;

            public Provider(ResourceManager resources)
            {
                this.resources = resources;
            }

            public IResourceReader ResourceReader
            {
                get { throw new NotSupportedException(); }
            }

            public object GetObject(string resourceKey, CultureInfo culture)
            {
                return resources.GetObject(resourceKey, culture);
            }
        }
    }
}
