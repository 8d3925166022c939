/*
 * Generates virtual machine hostnames by passing the template's machine prefix to the data access
 * layer, which returns the next name.
 */
#region using

using System.Collections.Generic;

using WellaNor.VMPS.Model;
using WellaNor.VMPS.DataAccess;
using VMPSPlugins.Contracts;
using VMPSPlugins.Contracts.Interfaces;

#endregion

namespace GenericHostnameGenerationPlugin
{
   public class GenericHostnameGenerationPlugin : IVMPSHostNameGeneration
   {
      public string GenerateVirtualMachineName( VirtualMachineTemplateEx template, List<NameValue> arguments )
      {
         // A null template throws here, because its machine prefix is read before the data access
         // call.
         return DataAccessLayer.SelectNextMachineNameWithRetry( template.MachinePrefix );
      }
   }
}
