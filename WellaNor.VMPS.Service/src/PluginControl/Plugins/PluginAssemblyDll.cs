/*
 * Marks a plugin as a .NET DLL; everything else comes from PluginAssembly.
 */
namespace PluginControl.Plugins
{
    using System;

    [Serializable]
    public sealed class PluginAssemblyDll : PluginAssembly
    {
    }
}
