namespace WellaNor.EvteToModel.Activities
{
    using System;
    using System.Activities;
    using System.Globalization;
    using System.Linq;
    using System.Text.RegularExpressions;
    using WellaNor.ManagementModel;
    using WellaNor.Repository;

    /// <summary>
    /// Copies the external disk IDs from the Virtual Machine's properties into the added disks of the reconfigure request
    /// </summary>
    [CdkVisible(false)]
    public sealed class AddReconfigureDiskProperties : CodeActivity
    {
        /// <summary>
        /// Management Context
        /// </summary>
        [RequiredArgument]
        public InArgument<ManagementModelEntities> MgmtContext { get; set; }

        /// <summary>
        /// EvteTo Context
        /// </summary>
        [RequiredArgument]
        public InArgument<EvteToModelEntities> EvteToContext { get; set; }

        /// <summary>
        /// ID of the state operation that this activity applies to
        /// </summary>
        [RequiredArgument]
        public InArgument<Guid> StateOperationUniqueId { get; set; }

        /// <summary>
        /// Virtual machine ID
        /// </summary>
        [RequiredArgument]
        public InArgument<Guid> VirtualMachineId { get; set; }

        /// <summary>
        /// Executes the activity.
        /// </summary>
        /// <param name="context">The context.</param>
        protected override void Execute(CodeActivityContext context)
        {
            var virtualMachineId = VirtualMachineId.Get(context);
            var stateOperationUniqueId = StateOperationUniqueId.Get(context);

            var mgmtContext = MgmtContext.Get(context);
            var evtetoContext = EvteToContext.Get(context);
            // When no request matches the state operation, this returns null and the next line
            // throws.
            var reconfReq =
                evtetoContext
                    .ReconfigureRequests
                    .Expand(r => r.ReconfigureRequestNetworks)
                    .Expand(r => r.ReconfigureRequestStorages)
                    .Where(r => r.StateOperationUniqueId == stateOperationUniqueId)
                    .FirstOrDefault();

            // Loop through each added disk
            var addedDisks = reconfReq.ReconfigureRequestStorages.Where(d => d.Operation == (int)EvteTo.vSphere.VirtualDeviceConfigSpecOperation.add).ToList();
            // Only disks with the Add operation count here. When the request has none, the machine
            // is not loaded and nothing is saved.
            if (addedDisks.Count > 0)
            {
                var virtualMachine = mgmtContext
                                    .VirtualMachines.Expand(v => v.VirtualMachineProperties)
                                    .Where(v => v.VirtualMachineID == virtualMachineId)
                                    .FirstOrDefault();

                // get the object with the external IDs
                var diskPropertiesRegex = new Regex(string.Format(CultureInfo.InvariantCulture, @"{0}\.{1}", "VirtualMachine", "Disk"));
                // The regex is unanchored, so any property name that contains
                // "VirtualMachine.Disk" is kept here.
                var diskProps = virtualMachine.VirtualMachineProperties.Where(p => diskPropertiesRegex.IsMatch(p.PropertyName)).ToList();
                foreach (var addedDisk in addedDisks)
                {
                    // An added disk is found by comparing its current ExternalDiskId with property
                    // values. When no property matches, that disk is skipped and keeps its old ID,
                    // and no reservation policy is set for it.
                    var addedDiskProp = diskProps.Where(p => p.PropertyValue == addedDisk.ExternalDiskId).FirstOrDefault();
                    if (addedDiskProp != null)
                    {
                        // Get the device key of the added disk
                        var deviceKey = PropertyHelpers.GetDeviceKeyFromPropertyName(addedDiskProp.PropertyName);

                        // set the external ID
                        var externalContainerId = PropertyHelpers.RetrievePropertyValueByName(diskProps.Select(vtp => (CustomProperty)vtp), ReconfigurePropertyBag.FormDiskExternalIDKey(deviceKey));
                        // The value stored into ExternalDiskId is the external ID from the
                        // property keyed by the device key. Before this line, ExternalDiskId held
                        // the value that was matched against a disk property, so the match on line
                        // 78 must happen before this overwrite.
                        addedDisk.ExternalDiskId = externalContainerId;
                        evtetoContext.UpdateObject(addedDisk);

                        // set storage reservation policy
                        PropertyHelpers.SetPropertyIfNotNull(
                            mgmtContext,
                            virtualMachine,
                            ReconfigurePropertyBag.FormDiskStorageReservationPolicyKey(deviceKey),
                            addedDisk.StorageAllocationPolicyName);
                    }
                }

                // remove temporary external ID properties
                var tempIdProps = new Regex(string.Format(CultureInfo.InvariantCulture, @"{0}\.{1}\d{{1,2}}\.{2}", "VirtualMachine", "Disk", "TemporaryExternalId"));
                // This runs after the loop because the loop reads from diskProps, and those
                // properties may be among the ones removed here. The pattern matches names with a
                // one- or two-digit disk number, such as VirtualMachine.Disk3.TemporaryExternalId.
                PropertyHelpers.RemovePropertiesByName(virtualMachine, mgmtContext, tempIdProps);
                // The request changes are saved before the management changes. Neither save
                // happens when no disks were added.
                evtetoContext.SaveChanges();
                mgmtContext.SaveChanges();
            }
        }
    }
}
