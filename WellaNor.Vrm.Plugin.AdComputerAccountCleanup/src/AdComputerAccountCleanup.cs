/*
 * When a virtual machine reported to the plugin is in the "disposing" state and its stored execute
 * property parses as true, cleans up its Active Directory computer account.
 * UpdateVirtualMachineState reloads the machine record, then ManageComputerAccount fills the
 * shared credentials field from the machine's properties before any account call uses it. The
 * account is then either deleted, which ends the work, or disabled and afterwards optionally moved
 * to another OU and renamed with a prefix. Each operation targets the domain chosen by GetDomain.
 * Errors are logged and never reach the caller, which always receives code 0.
 */
using System;
using System.Linq;
using WellaNor.Plugins.Model;
using WellaNor.Repository;
using WellaNor.Repository.Tracking;
using WellaNor.VMPS.DataAccess;
using WellaNor.VMPS.Model;
using VMPSPlugins.Contracts.Interfaces;
using WellaNor.External.ActiveDirectory;

namespace WellaNor.Vrm.Plugin.AdComputerAccountCleanup
{
	public class AdComputerAccountCleanup : IVMPSVirtualMachineState
	{
		private const string NvExecute = "Plugin.AdMachineCleanup.Execute";
		private const string NvUsername = "Plugin.AdMachineCleanup.UserName";
		private const string NvPassword = "Plugin.AdMachineCleanup.Password";
		private const string NvDelete = "Plugin.AdMachineCleanup.Delete";
		private const string NvMoveToOu = "Plugin.AdMachineCleanup.MoveToOu";
		private const string NvRenamePrefix = "Plugin.AdMachineCleanup.RenamePrefix";
        private const string NvMachineDomain = "Plugin.AdMachineCleanup.Domain";
        private const string SysprepDomain = "Sysprep.Identification.JoinDomain";
        /// <summary>
        /// Reset and rebuilt by UpdateCredentialsProperty for each managed machine, then read by
        /// every ComputerAccount call on that machine.
        /// </summary>
        public Credentials credentials { get; set; }

		/// <summary>
		/// Update the state of the VM
		/// </summary>
		/// <param name="virtualMachine"></param>
		/// <returns></returns>
		public PluginResponse UpdateVirtualMachineState(PluginVirtualMachine virtualMachine)
		{
			var response = new PluginResponse { Code = 0 };
			if (virtualMachine == null)
			{
				Logs.WriteError("AdCleanupPlugin Error: PluginVirtualMachine not provided!");
				return response;
			}

			try
			{
				// Only "disposing", matched case-insensitively through ToLower, triggers work;
				// other states return code 0 untouched. A null State throws and is caught below.
				switch (virtualMachine.State.ToLower())
				{
					case "disposing":
						// The properties checked below come from this reloaded record, not from
						// the plugin argument.
						var vmEx = DataAccessLayer.LoadVirtualMachine(virtualMachine.VirtualMachineID);
						if (vmEx == null)
						{
							Logs.WriteDebug(string.Format("AdCleanupPlugin : VirtualMachine [{0}] not found!", virtualMachine.VirtualMachineName));
							return response;
						}

						var nvExecute = vmEx.Properties.Find(nv => NvExecute.Equals(nv.Name, StringComparison.InvariantCultureIgnoreCase));
						var execute = false;
						if (nvExecute != null && nvExecute.Value != null)
						{
							// An unparsable value such as "yes" leaves execute false, so cleanup
							// is skipped; "true" in any casing enables it.
							Boolean.TryParse(nvExecute.Value, out execute);
						}
						if (execute)
						{
							ManageComputerAccount(vmEx);
						}

						break;
				}
			}
			catch (Exception e)
			{
				Logs.WriteDebug(e);
			}

			return response;
		}

		private void ManageComputerAccount(VirtualMachineEx vmEx)
		{
			try
			{
				// Must run first, because every account operation below passes the credentials
				// field.
				UpdateCredentialsProperty(vmEx);

				var nvMoveToOu = vmEx.Properties.Find(nv => NvMoveToOu.Equals(nv.Name, StringComparison.InvariantCultureIgnoreCase));
				var nvRenamePrefix = vmEx.Properties.Find(nv => NvRenamePrefix.Equals(nv.Name, StringComparison.InvariantCultureIgnoreCase));
				var nvDelete = vmEx.Properties.Find(nv => NvDelete.Equals(nv.Name, StringComparison.InvariantCultureIgnoreCase));

				// A true result means the account was deleted, so move and rename are skipped;
				// otherwise it was disabled and is then moved before being renamed.
				if (DeleteOrDisableComputerAccount(vmEx, nvDelete))
				{
					return;
				}
				
				if (nvMoveToOu != null)
				{
					MoveComputerAccount(vmEx, nvMoveToOu);
				}
				
				if (nvRenamePrefix != null)
				{
					RenameComputerAccount(vmEx, nvRenamePrefix);
				}
			}
			catch (Exception e)
			{
				Logs.WriteDebug(string.Format("AdCleanupPlugin Error Caught [{0}]", vmEx.Name), e);
			}
		}
		
		private void UpdateCredentialsProperty(VirtualMachineEx vmEx)
		{
			credentials = null;
			
			var nvUserName = vmEx.Properties.Find(nv => NvUsername.Equals(nv.Name, StringComparison.InvariantCultureIgnoreCase));
			var nvPassword = vmEx.Properties.Find(nv => NvPassword.Equals(nv.Name, StringComparison.InvariantCultureIgnoreCase));

			// If either property is missing, credentials stays null and null is passed to the
			// account calls.
			if (nvUserName != null && nvPassword != null)
			{
				credentials = new Credentials
				{
					UserName = nvUserName.Value,
					Password = ScramblerHelpersClient.Unscramble(nvPassword.Value)
				};
			}			
		}
		
		private bool DeleteOrDisableComputerAccount(VirtualMachineEx vmEx, NameValue nv)
		{    
			var delete = true;			
			// A missing delete property disables the account.
			if (nv == null)
			{
				// If the value is null, we only want to disable the account
				ComputerAccount.Disable(credentials, vmEx.Name, GetDomain(vmEx));
				return false;
			}
			
			var deleteAccount = false;
			if (nv.Value != null)
			{
				// For example, "yes" fails to parse and leaves deleteAccount false, so the account
				// is disabled instead of deleted.
				Boolean.TryParse(nv.Value, out deleteAccount);
			}

			if (!deleteAccount)
			{
				ComputerAccount.Disable(credentials, vmEx.Name, GetDomain(vmEx));
				return false;
			}
			
			if (deleteAccount == delete)
			{
				ComputerAccount.Delete(credentials, vmEx.Name, GetDomain(vmEx));
				return true;
			}

            return false;
		}
		
		private void RenameComputerAccount(VirtualMachineEx vmEx, NameValue nvRenamePrefix)
		{
			// Example: prefix "OLD-" and name "VM01" give "OLD-VM01"; a null prefix formats as
			// empty and keeps the name.
			var renameTo = string.Format("{0}{1}", nvRenamePrefix.Value,vmEx.Name);
			ComputerAccount.Rename(credentials, vmEx.Name, renameTo, GetDomain(vmEx));
		}
		
		private void MoveComputerAccount(VirtualMachineEx vmEx, NameValue nvMoveToOu)
		{
		    // The property value is passed unchanged as the target OU.
		    ComputerAccount.Move(credentials, vmEx.Name, nvMoveToOu.Value, GetDomain(vmEx));
		}

        /// <summary>
        /// Returns the domain in which the machine is located
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
	    private string GetDomain(VirtualMachineEx vm)
	    {
            // If a domain has been passed in from the sysprep screen, use it for this execution
            if(!string.IsNullOrEmpty(vm.Properties[SysprepDomain]))
            {
                return vm.Properties[SysprepDomain];
            }

            // if the domain was passed in from a policy execution of this plugin, use it.
            if(!string.IsNullOrEmpty(vm.Properties[NvMachineDomain]))
            {
                return vm.Properties[NvMachineDomain];
            }

            // Reached when both properties are null or empty; this null is then passed as the
            // domain to the ComputerAccount call.
            return null;
	    }
	}
}
