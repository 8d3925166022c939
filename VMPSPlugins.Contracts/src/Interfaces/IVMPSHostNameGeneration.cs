using System.Collections.Generic;
using WellaNor.VMPS.Model;

namespace VMPSPlugins.Contracts.Interfaces
{
    /// <summary>
    /// Makes the name of a new machine from its blueprint and request properties. A result that
    /// starts with "error" reports a failure.
    /// </summary>
    public interface IVMPSHostNameGeneration
    {
        string GenerateVirtualMachineName(VirtualMachineTemplateEx template, List<NameValue> arguments);
    }
}
