/*
 * Marks a plugin as a .NET executable; everything else comes from PluginAssembly.
 */
namespace PluginControl.Plugins
{
    using System;

    [Serializable]
    public sealed class PluginAssemblyExe : PluginAssembly
    {
    }
}
