using System;
using System.Collections.Generic;
using System.Linq;

namespace WellaNor.ManagementModel
{
    public partial class VirtualMachine
    {
        /// <summary>
        /// Gets the machine's custom properties merged from the levels that give them, each overriding the
        /// ones before it: the blueprint's build profiles (in "__buildprofile_order"), the blueprint, the
        /// group of the machine's reservation, then the machine's own. Only the loaded levels count, so
        /// expand or load them first.
        /// </summary>
        public List<CustomProperty> GetMergedProperties(CustomProperty.PropertyType type)
        {
            var properties = new List<CustomProperty>();
            var template = this.VirtualMachineTemplate;
            if (template != null)
            {
                var order = template.VirtualMachineTemplateProperties.Where(p => p.PropertyName == "__buildprofile_order").Select(p => (CustomProperty)p).FirstOrDefault();
                foreach (var profileId in CustomProperty.GetGuidList(order))
                {
                    var profile = template.GlobalProfiles.FirstOrDefault(gp => gp.GlobalProfileID == profileId);
                    if (profile != null)
                    {
                        CustomProperty.MergeProperties(properties, profile.GlobalProfileProperties.Select(p => (CustomProperty)p), type);
                    }
                }

                CustomProperty.MergeProperties(properties, template.VirtualMachineTemplateProperties.Where(p => p.PropertyName != "__buildprofile_order").Select(p => (CustomProperty)p), type);
            }

            if (this.HostReservation != null && this.HostReservation.ProvisioningGroup != null)
            {
                CustomProperty.MergeProperties(properties, this.HostReservation.ProvisioningGroup.ProvisioningGroupProperties.Select(p => (CustomProperty)p), type);
            }

            CustomProperty.MergeProperties(properties, this.VirtualMachineProperties.Select(p => (CustomProperty)p), type);
            return properties;
        }
    }

    public partial class PhysicalMachine
    {
        /// <summary>
        /// Converts a machine's BIOS UUID between the byte order the BIOS (SMBIOS) stores and the order a
        /// Guid reads: the first three groups of the UUID swap their byte order, the rest stay. Applying it
        /// twice gives the id back.
        /// </summary>
        public static Guid SwizzleBiosGuid(Guid biosGuid)
        {
            var bytes = biosGuid.ToByteArray();
            Array.Reverse(bytes, 0, 4);
            Array.Reverse(bytes, 4, 2);
            Array.Reverse(bytes, 6, 2);
            return new Guid(bytes);
        }
    }

    public partial class StateOperationExecutionState
    {
        /// <summary>
        /// Gets the execution state of the given name from the service; null when there is none.
        /// </summary>
        public static StateOperationExecutionState Get(ManagementModelEntities context, string name)
        {
            return context.StateOperationExecutionStates.Where(s => s.Name == name).FirstOrDefault();
        }
    }
}
