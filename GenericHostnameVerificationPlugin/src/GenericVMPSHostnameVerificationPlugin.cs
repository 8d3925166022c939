/*
 * Reports whether a virtual machine name already has a record by looking it up through the data
 * access layer.
 */
using WellaNor.Plugins.Model;
using VMPSPlugins.Contracts.Interfaces;

namespace GenericHostnameVerificationPlugin
{
	public class GenericVMPSHostnameVerificationPlugin : IVMPSVirtualMachineVerification
	{
		public PluginResponse ValidateVirtualMachineName(PluginVirtualMachine virtualMachine)
		{
			PluginResponse result = new PluginResponse();
			// A null lookup result means no record matched, giving code 0; any found record gives
			// code 1.
			if (WellaNor.VMPS.DataAccess.DataAccessLayer.SelectVirtualMachineByNameWithRetry(virtualMachine.VirtualMachineName) == null)
			{
				result.Code = 0;
			}
			else
			{
				result.Code = 1;
			}
			return result;
		}
	}
}
