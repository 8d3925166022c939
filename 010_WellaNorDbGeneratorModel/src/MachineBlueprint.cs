using System.Collections.Generic;
using System.Data.Entity.Infrastructure;
using System.Runtime.Serialization;

namespace WellaNor.DbGeneratorModel
{
    /// <summary>
    /// Reference identity lets the instances that point back here be written once.
    /// </summary>
    [DataContract(IsReference = true)]
    public class MachineBlueprint
    {
        /// <summary>
        /// Collections start empty, so navigation properties on a new blueprint are never null and
        /// can take items before it is saved.
        /// </summary>
        public MachineBlueprint()
        {
            this.MachineInstances = new HashSet<MachineInstance>();
            this.BuildProfiles = new HashSet<BuildProfile>();
            this.ManagedSystemSchemas = new HashSet<ManagedSystemSchema>();
        }
    
        public string BlueprintName { get; set; }

        public bool Enabled { get; set; }

        public string BlueprintType { get; set; }

        public string MachineType { get; set; }

        public int LeaseDays { get; set; }

        public string ArchiveTime { get; set; }

        public string Description { get; set; }

        public string Order { get; set; }

        public int ProcessorCount { get; set; }

        public int MemoryInMB { get; set; }

        public int MasterDiskInGB { get; set; }

        /// <summary>
        /// Key by Entity Framework's class-name-plus-Id convention.
        /// </summary>
        public int MachineBlueprintId { get; set; }

        public virtual ICollection<MachineInstance> MachineInstances { get; set; }

        public virtual ICollection<BuildProfile> BuildProfiles { get; set; }

        public virtual ICollection<ManagedSystemSchema> ManagedSystemSchemas { get; set; }
    }
}
