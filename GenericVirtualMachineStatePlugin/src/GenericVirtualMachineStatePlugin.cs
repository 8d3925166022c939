using System;
using System.Linq;
using WellaNor.Plugins.Model;
using VMPSPlugins.Contracts.Interfaces;

namespace GenericVirtualMachineStatePlugin
{
    public class GenericVirtualMachineStatePlugin : IVMPSVirtualMachineState
    {
        /// <summary>
        /// Handle Update Virtual Machine State event from Resource scheduler
        /// </summary>
        /// <param name="virtualMachine">PluginVirtualMachine object of the virtual machine being checked</param>
        /// <returns>PluginResponse - 0 success 1  failure</returns>
        public PluginResponse UpdateVirtualMachineState(PluginVirtualMachine virtualMachine)
        {
            // Code is always set to 0 below, so every call reports success, even though the
            // caller's contract also allows 1 for failure.
            PluginResponse response = new PluginResponse();           
            // A null virtualMachine throws here, before any response is returned.
            Console.WriteLine("GenericVirtualMachineStatePlugin: {0} {1} {2}", virtualMachine.VirtualMachineID, virtualMachine.VirtualMachineName, virtualMachine.State);
            response.Code = 0;

            return response;
        }
    }
}
