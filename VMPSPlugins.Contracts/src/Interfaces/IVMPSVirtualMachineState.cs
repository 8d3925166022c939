using WellaNor.Plugins.Model;

namespace VMPSPlugins.Contracts.Interfaces
{
    /// <summary>
    /// Told of every state change of a machine. Code 0 of the response means success.
    /// </summary>
    public interface IVMPSVirtualMachineState
    {
        PluginResponse UpdateVirtualMachineState(PluginVirtualMachine virtualMachine);
    }
}
