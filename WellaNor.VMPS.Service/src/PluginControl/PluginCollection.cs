using PluginControl.Plugins;
using PluginControl.Plugins.Info;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PluginControl
{
    /// <summary>
    /// A list of plugins keyed by executable path, compared ignoring case; at most one entry per
    /// path through the indexer.
    /// </summary>
    public class PluginCollection: List<Plugin>
    {
        public new Plugin this[string path]
        {
            get
            {
                // Any entry with a null ExecutablePath makes this lookup throw.
                foreach (Plugin p in this)
                    if (p.ExecutablePath.Equals(path, StringComparison.OrdinalIgnoreCase))
                        return p;
                return null;
            }
            set
            {
                for (int i = 0; i < this.Count; i++) 
                {
                    if (this[i].ExecutablePath.Equals(path, StringComparison.OrdinalIgnoreCase))
                    {
                        // Replaces the entry in place, so the position in the list, and the
                        // enumeration order, is kept.
                        this[i] = value;
                        return;
                    }
                }

                //no existing item in list to replace so add it.
                this.Add(value);
            }
        }

        /// <summary>
        /// Does nothing when no plugin has the path.
        /// </summary>
        public new void Remove(string path)
        {
            Plugin p = this[path];
            if (p != null)
            {
                base.Remove(p);
            }
        }

        // <summary>
        // retrieves a list of all of the plugins that implement the typeFullName we are looking for
        // This is limited to plugins that are DLLs that have implemented an Assembly interface
        // because we can read the type info directly from the file itself and don't have to load and evaluate it
        // in this method
        // </summary>
        // <param name="typeFullName">The Full Name of the Type we are looking for ( example: VMPS.Service.Contracts.DataBaseContracts.IService )</param>
        // <returns>A list of all plugins implementing the typeFullName type</returns>
        public List<Plugin> GetPluginsWithType(string typeFullName)
        {
            List<Plugin> list = new List<Plugin>();
            foreach (Plugin p in this)
                if (p is PluginAssembly && ((PluginAssembly)p).ContainsType(typeFullName))
                    list.Add(p);
            return list;
        }

        // <summary>
        // retrieves a list of all of the plugins with a custom attribute implementing the type we are looking for
        // This is limited to plugins that are DLLs that have been reflected over
        // because we can read the type info directly from the file itself and don't have to load and evaluate it
        // in this method
        // </summary>
        // <param name="attributeTypeFullName">The Full Name of the Type of the Attribute we are looking for ( example: VMPS.Service.Contracts.DataBaseContracts.EntityAttribute )</param>
        // <returns>A list of Custom attributes and their type info of all plugins that are using the StorageEntityAttribute derived from attributeTypeFullName</returns>
        public Dictionary<PluginAssembly, IEnumerable<TypeInfo>> GetPluginsAndTypesWithAttribute(string attributeTypeFullName)
        {
            var dict = new Dictionary<PluginAssembly, IEnumerable<TypeInfo>>();

            foreach (Plugin p in this)
            {
                if (p is PluginAssembly)
                {
                    PluginAssembly pluginAssembly = (PluginAssembly)p;
                    var lst = new List<TypeInfo>();
                    if (pluginAssembly.Types != null)
                    {
                        foreach (TypeInfo info in pluginAssembly.Types)
                            if (info.GetAttributeInfo(attributeTypeFullName).Count() > 0)
                                lst.Add(info);
                        // Unlike the inheritance lookup, assemblies with no matching types are
                        // still added with an empty list.
                        dict.Add(pluginAssembly, lst);
                    }
                }
            }
            return dict;
        }

        // <summary>
        // retrieves a list of all of the plugins with a custom attribute implementing the type we are looking for
        // This is limited to plugins that are DLLs that have been reflected over
        // because we can read the type info directly from the file itself and don't have to load and evaluate it
        // in this method
        // </summary>
        // <param name="baseTypeFullName">The Full Name of the Type of the Base Type or Interface we are looking for ( example: VMPS.Service.Contracts.DataBaseContracts.IEntityManager2 )</param>
        // <returns>A list of base types and their type info of all plugins that are using the baseTypeFullName</returns>
        public Dictionary<PluginAssembly, IEnumerable<TypeInfo>> GetPluginsAndTypesInheritingFrom(string baseTypeFullName)
        {
            var dict = new Dictionary<PluginAssembly, IEnumerable<TypeInfo>>();

            foreach (Plugin p in this)
            {
                if (p is PluginAssembly)
                {
                    PluginAssembly pluginAssembly = (PluginAssembly)p;
                    var lst = new List<TypeInfo>();
                    if (pluginAssembly.Types != null)
                    {
                        foreach (TypeInfo info in pluginAssembly.Types)
                        {
                            // Both lists must be non-null for every type, or this throws.
                            if (info.TypeAncestry.Contains(baseTypeFullName) || info.Interfaces.Contains(baseTypeFullName))
                                lst.Add(info);
                        }

                        // Only assemblies with at least one matching type are returned, so callers
                        // never see empty lists.
                        if (lst.Count > 0)
                            dict.Add(pluginAssembly, lst);
                    }
                }
            }
            return dict;
        }
    }
}
