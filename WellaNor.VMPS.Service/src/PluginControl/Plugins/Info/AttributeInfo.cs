/*
 * Serializable record of an attribute's type name and public property values.
 */
using System;
using System.Collections.Generic;

namespace PluginControl.Plugins.Info
{
    [Serializable]
    public sealed class AttributeInfo
    {
        public String Name { get; set; }
        public Dictionary<string, object> Parameters { get; set; }
    }
}
