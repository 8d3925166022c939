/*
 * Marks an executable that is not .NET; only its path is kept.
 */
namespace PluginControl.Plugins
{
    public sealed class PluginNonAssemblyExe : Plugin
    {
    }
}
