/*
 * Base for .NET assembly plugins: setting the path also reads the assembly's type information,
 * which ContainsType, the indexer and Types then search.
 */
namespace PluginControl.Plugins
{
    using PluginControl.Plugins.Info;
    using System;
    using System.Collections.Generic;

    [Serializable]
    public abstract class PluginAssembly : Plugin
    {
        private List<TypeInfo> _types;

        protected PluginAssembly()
        {
        }

        /// <summary>
        /// True when any type's own name matches ignoring case, or any type lists the name among
        /// its interfaces; base classes are not checked.
        /// </summary>
        public bool ContainsType(string typeFullName)
        {
            foreach (TypeInfo info in this._types)
            {
                if (info.FullName.Equals(typeFullName, StringComparison.OrdinalIgnoreCase) || info.Interfaces.Contains(typeFullName))
                {
                    return true;
                }
            }
            return false;
        }

        public TypeInfo this[string typeFullName]
        {
            get
            {
                foreach (TypeInfo info in this._types)
                {
                    if (info.FullName.Equals(typeFullName, StringComparison.OrdinalIgnoreCase))
                    {
                        return info;
                    }
                }
                return null;
            }
        }

        public override string ExecutablePath
        {
            get
            {
                return base.ExecutablePath;
            }
            set
            {
                base.ExecutablePath = value;
                // The types are read again on each set, so assigning the path again refreshes
                // them.
                this._types = AssemblyController.GetTypesInAssembly(value);
            }
        }

        public List<TypeInfo> Types
        {
            get
            {
                return this._types;
            }
        }
    }
}
