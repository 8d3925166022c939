using System.Data.Entity.Infrastructure;
using System.Runtime.Serialization;

namespace WellaNor.DbGeneratorModel
{
    /// <summary>
    /// IsReference preserves object identity, so the Machine–MachineInstance cycle serializes
    /// without endless recursion.
    /// </summary>
    [DataContract(IsReference = true)]
    public class Machine
    {
        public string MachineName { get; set; }

        public int ProcessorCount { get; set; }

        public int MemoryInMB { get; set; }

        public int MasterDiskInGB { get; set; }

        /// <summary>
        /// Class name plus Id: Entity Framework's conventional key.
        /// </summary>
        public int MachineId { get; set; }

        public virtual MachineReservation MachineReservation { get; set; }

        public virtual MachineInstance MachineInstance { get; set; }
    }
}
