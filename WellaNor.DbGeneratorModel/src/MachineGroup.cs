/*
 * Data-contract entity for a named group of machine instances tied to one schema. The constructor
 * starts `MachineInstances` empty, and `IsReference` preserves shared objects when serialized.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Infrastructure;
using System.Runtime.Serialization;

namespace WellaNor.DbGeneratorModel
{
    [DataContract(IsReference = true)]
    public class MachineGroup
    {
        public MachineGroup()
        {
            this.MachineInstances = new HashSet<MachineInstance>();
        }
    
        [DataMember]
        public String MachineGroupName { get; set; }

        [DataMember]
        public virtual ICollection<MachineInstance> MachineInstances { get; set; }

        [DataMember]
        public virtual ManagedSystemSchema ManagedSystemSchema { get; set; }
    }
}
