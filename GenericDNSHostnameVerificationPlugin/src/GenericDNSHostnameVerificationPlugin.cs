/*
 * Checks a virtual machine name against DNS: the response code is 0 when resolving the name throws
 * a SocketException and 1 when the name resolves.
 */
using WellaNor.Plugins.Model;
using System.Net;

namespace GenericDNSHostnameVerificationPlugin
{
    public class GenericDNSHostnameVerificationPlugin : VMPSPlugins.Contracts.Interfaces.IVMPSVirtualMachineVerification
    {
        public PluginResponse ValidateVirtualMachineName(PluginVirtualMachine virtualMachine)
        {
            var pluginResponse = new PluginResponse();
            bool condition = false;
            try
            {
                // The returned host entry is discarded; only whether the lookup throws matters.
                // Exception types other than SocketException are not caught and leave the method.
                Dns.GetHostEntry(virtualMachine.VirtualMachineName);
                condition = false;
            }
            catch (System.Net.Sockets.SocketException)
            {
                condition = true;
            }
            if (condition)
            {
                pluginResponse.Code = 0;
            }
            else
            {
                pluginResponse.Code = 1;
            }
            return pluginResponse;
        }
    }
}
