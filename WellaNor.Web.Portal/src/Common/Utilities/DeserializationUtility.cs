/*
 * Turns a comma-separated list of machine ids in the request into VirtualMachine entities loaded
 * from the portal's data service context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using WellaNor.ManagementModel;
using WellaNor.Repository;

namespace WellaNor.Web
{
    public static class DeserializationUtility
    {
        /// <summary>
        /// The machines whose ids the request's parameter lists (comma separated), with their properties when asked.
        /// </summary>
        public static List<VirtualMachine> ToVirtualMachineList(HttpContext context, string parameterName, bool expandProperties)
        {
            // A missing parameter or empty entries yield no ids; an item that is not a GUID makes
            // the Guid constructor throw FormatException.
            var ids = (context.Request[parameterName] ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(id => new Guid(id.Trim())).ToList();
            var machines = context.GetServiceContext<ManagementModelEntities>().VirtualMachines;
            var query = expandProperties ? machines.Expand(vm => vm.VirtualMachineProperties) : machines;
            // One query per id keeps the request's order; ids that match no machine are dropped,
            // and a repeated id returns that machine twice.
            return ids.Select(id => query.Where(vm => vm.VirtualMachineID == id).FirstOrDefault()).Where(vm => vm != null).ToList();
        }
    }
}
