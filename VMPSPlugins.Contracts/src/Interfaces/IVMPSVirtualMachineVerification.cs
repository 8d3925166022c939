using WellaNor.Plugins.Model;

namespace VMPSPlugins.Contracts.Interfaces
{
    /// <summary>
    /// Checks a new machine's name before it is used. Code 0 of the response means the name is
    /// free, any other code that it is taken.
    /// </summary>
    public interface IVMPSVirtualMachineVerification
    {
        PluginResponse ValidateVirtualMachineName(PluginVirtualMachine virtualMachine);
    }
}
