using System;
using System.Collections.Generic;
using WellaNor.ManagementModel.Common.Shim;

namespace WellaNor.ManagementModel.Common.Requests
{
    /// <summary>
    /// A request for a new machine from a blueprint (SubmitVirtualMachineRequest operation).
    /// </summary>
    public class MachineRequest
    {
        public Guid TemplateId { get; set; }

        public Guid GroupId { get; set; }

        public string RequestingUser { get; set; }

        public string Owner { get; set; }

        public string Reason { get; set; }

        public List<NameValue> Properties { get; set; }
    }

    /// <summary>
    /// A request for a new machine name from a prefix (GenerateMachineName operation).
    /// </summary>
    public class MachineNameRequest
    {
        public string MachinePrefix { get; set; }
    }

    /// <summary>
    /// An event to raise on a machine's workflow (FireVirtualMachineEvent operation).
    /// </summary>
    public class MachineEventRequest
    {
        public Guid VirtualMachineId { get; set; }

        public string EventName { get; set; }

        public string RequestingUser { get; set; }
    }
}
