/*
 * Data-contract entity describing a machine template: name, type, lease length, archive time and
 * hardware sizing, plus collections of instances, build profiles and schema links. `IsReference =
 * true` keeps object identity during serialization, so instances that point back to their
 * blueprint don't cause endless nesting.
 */
using System.Collections.Generic;
using System.Data.Entity.Infrastructure;
using System.Runtime.Serialization;

namespace WellaNor.DbGeneratorModel
{
    [DataContract(IsReference = true)]
    public class MachineBlueprint
    {
        /// <summary>
        /// The collections start as empty sets, so callers can add to them without null checks. The
        /// classes shown don't override `Equals`, so adding the same object twice keeps one entry.
        /// </summary>
        public MachineBlueprint()
        {
            this.MachineInstances = new HashSet<MachineInstance>();
            this.BuildProfiles = new HashSet<BuildProfile>();
            this.ManagedSystemSchemas = new HashSet<ManagedSystemSchema>();
        }
    
        [DataMember]
        public string BlueprintName { get; set; }

        [DataMember]
        public bool Enabled { get; set; }

        [DataMember]
        public string BlueprintType { get; set; }

        [DataMember]
        public string MachineType { get; set; }

        [DataMember]
        public int LeaseDays { get; set; }

        [DataMember]
        public string ArchiveTime { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Order { get; set; }

        [DataMember]
        public int ProcessorCount { get; set; }

        [DataMember]
        public int MemoryInMB { get; set; }

        [DataMember]
        public int MasterDiskInGB { get; set; }

        [DataMember]
        public int MachineBlueprintId { get; set; }

        [DataMember]
        public virtual ICollection<MachineInstance> MachineInstances { get; set; }

        [DataMember]
        public virtual ICollection<BuildProfile> BuildProfiles { get; set; }

        [DataMember]
        public virtual ICollection<ManagedSystemSchema> ManagedSystemSchemas { get; set; }
    }
}
