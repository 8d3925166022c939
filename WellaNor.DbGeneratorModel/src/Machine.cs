/*
 * Data-contract entity for a machine's sizing, with optional links to one reservation and one
 * instance. `IsReference = true` keeps object identity, so the `Machine`–`MachineInstance`
 * back-reference serializes without looping.
 */
using System.Data.Entity.Infrastructure;
using System.Runtime.Serialization;

namespace WellaNor.DbGeneratorModel
{
    [DataContract(IsReference = true)]
    public class Machine
    {
        [DataMember]
        public string MachineName { get; set; }

        [DataMember]
        public int ProcessorCount { get; set; }

        [DataMember]
        public int MemoryInMB { get; set; }

        [DataMember]
        public int MasterDiskInGB { get; set; }

        [DataMember]
        public int MachineId { get; set; }

        [DataMember]
        public virtual MachineReservation MachineReservation { get; set; }

        [DataMember]
        public virtual MachineInstance MachineInstance { get; set; }
    }
}
