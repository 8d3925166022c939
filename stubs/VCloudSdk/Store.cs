// Stand-in for the vCloud SDK for .NET (com.evteto.vcloud.sdk): it reaches no vCloud Director. Each server address is
// a plain in-memory director, kept for the life of the process, holding the REST schema resources (organizations,
// vDCs, networks, vApps and their VMs, templates, users, roles, tasks, query records). Whoever sets the stand-in up
// (a test, a program's setup) adds organizations, vDCs, networks, templates, roles and query records with Add; the
// SDK calls create, change, delete and answer from these resources. Entities hold a copy of their resource taken when
// they are fetched, as the SDK's do; changes reach the director through the update calls. Every task finishes at once.
using System;
using System.Collections.Generic;
using System.Linq;
using com.evteto.vcloud.api.rest.schema;
using com.evteto.vcloud.sdk.utility;

namespace com.evteto.vcloud.sdk
{
    /// <summary>The in-memory vCloud Director at one server address.</summary>
    public sealed class VcloudStore
    {
        static readonly Dictionary<string, VcloudStore> stores = new Dictionary<string, VcloudStore>();
        readonly string url;
        internal readonly List<ResourceType> Resources = new List<ResourceType>();
        internal readonly Dictionary<ResourceType, ResourceType> Parents = new Dictionary<ResourceType, ResourceType>();

        VcloudStore(string url)
        {
            this.url = url.TrimEnd('/');
        }

        public static VcloudStore Of(string serverUrl)
        {
            lock (stores)
            {
                VcloudStore store;
                if (!stores.TryGetValue(serverUrl, out store)) stores[serverUrl] = store = new VcloudStore(serverUrl);
                return store;
            }
        }

        /// <summary>
        /// Adds a resource under its parent (an organization's vDC, a vDC's network, vApp or storage-profile record, a
        /// vApp's VM, a template's VM), giving it an href and id in the director's form unless it has one.
        /// </summary>
        public T Add<T>(T resource, ResourceType parent) where T : ResourceType
        {
            if (resource.href == null)
            {
                var kind = resource is VmType || (resource is VAppTemplateType && parent is VAppTemplateType) ? "vm"
                    : resource.GetType().Name.Replace("QueryResult", "").Replace("RecordType", "").Replace("Type", "").ToLowerInvariant();
                var paths = new Dictionary<string, string> { { "vapp", "vApp/vapp-" }, { "vm", "vApp/vm-" }, { "vapptemplate", "vAppTemplate/vappTemplate-" }, { "orgvdcnetwork", "network/" }, { "user", "admin/user/" }, { "role", "admin/role/" } };
                var path = paths.ContainsKey(kind) ? paths[kind] : kind + "/";
                var guid = Guid.NewGuid().ToString();
                resource.href = url + "/api/" + path + guid;
                var identifiable = resource as IdentifiableResourceType;
                if (identifiable != null) identifiable.id = "urn:vcloud:" + path.TrimEnd('/', '-').Split('/').Last().ToLowerInvariant() + ":" + guid;
            }
            Resources.Add(resource);
            if (parent != null) Parents[resource] = parent;
            if (resource is VdcType)
            {
                ((VdcType)(object)resource).Link = new[] { new LinkType { rel = "up", type = "application/vnd.evteto.vcloud.org+xml", href = parent.href } };
            }
            else if (resource is OrgVdcNetworkType)
            {
                var vdc = (VdcType)parent;
                vdc.AvailableNetworks = new AvailableNetworksType { Network = Append(vdc.AvailableNetworks == null ? null : vdc.AvailableNetworks.Network, Ref(resource)) };
            }
            else if (resource is VmType)
            {
                var vapp = (VAppType)parent;
                vapp.Children = new VAppChildrenType { Vm = Append(vapp.Children == null ? null : vapp.Children.Vm, (VmType)(object)resource) };
            }
            else if (resource is VAppTemplateType && parent is VAppTemplateType)
            {
                var template = (VAppTemplateType)parent;
                template.Children = new VAppTemplateChildrenType { Vm = Append(template.Children == null ? null : template.Children.Vm, (VAppTemplateType)(object)resource) };
            }
            return resource;
        }

        internal void Remove(ResourceType resource)
        {
            foreach (var child in Children<ResourceType>(resource).ToList()) Remove(child);
            Resources.Remove(resource);
            Parents.Remove(resource);
        }

        internal T Find<T>(Func<T, bool> match, string what) where T : ResourceType
        {
            var found = Resources.OfType<T>().FirstOrDefault(match);
            if (found == null) throw new VCloudException("Resource not found: " + what);
            return found;
        }

        internal T ByHref<T>(string href) where T : ResourceType
        {
            return Find<T>(r => r.href == href, href);
        }

        internal T ById<T>(string id) where T : IdentifiableResourceType
        {
            return Find<T>(r => r.id == id, id);
        }

        internal IEnumerable<T> Children<T>(ResourceType parent) where T : ResourceType
        {
            return Resources.OfType<T>().Where(r => Parents.ContainsKey(r) && Parents[r] == parent);
        }

        internal static ReferenceType Ref(ResourceType resource)
        {
            var identifiable = resource as IdentifiableResourceType;
            var entity = resource as EntityType;
            return new ReferenceType { href = resource.href, type = resource.type, id = identifiable == null ? null : identifiable.id, name = entity == null ? null : entity.name };
        }

        internal static T[] Append<T>(T[] items, T item)
        {
            return (items ?? new T[0]).Concat(new[] { item }).ToArray();
        }
    }
}

namespace com.evteto.vcloud.sdk.utility
{
    using System.Reflection;
    using System.Xml;

    /// <summary>Deep copies of schema resources: what an entity holds is its own copy, as if read from the server.</summary>
    internal static class ResourceCopy
    {
        internal static T Copy<T>(T value)
        {
            return (T)CopyObject(value);
        }

        static object CopyObject(object value)
        {
            if (value == null || value is string || value.GetType().IsValueType) return value;
            if (value is XmlNode) return ((XmlNode)value).CloneNode(true);
            var array = value as Array;
            if (array != null)
            {
                var items = (Array)array.Clone();
                for (int i = 0; i < items.Length; i++) items.SetValue(CopyObject(items.GetValue(i)), i);
                return items;
            }
            var copy = Activator.CreateInstance(value.GetType());
            foreach (var property in value.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && p.CanWrite))
            {
                property.SetValue(copy, CopyObject(property.GetValue(value)));
            }
            return copy;
        }
    }
}
