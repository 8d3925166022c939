/*
 * Data-contract entity for one running machine: its name, state, owner, type and expiry, with
 * links to its blueprint, machine and group. `Expires` is a non-nullable `DateTime`, so an
 * instance never assigned one holds `DateTime.MinValue`.
 */
using System;
using System.Data.Entity.Infrastructure;
using System.Runtime.Serialization;

namespace WellaNor.DbGeneratorModel
{
    [DataContract(IsReference = true)]
    public class MachineInstance
    {
        [DataMember]
        public int MachineInstanceId { get; set; }

        [DataMember]
        public string MachineInstanceName { get; set; }

        [DataMember]
        public string State { get; set; }

        [DataMember]
        public string Owner { get; set; }

        [DataMember]
        public string MachineType { get; set; }

        [DataMember]
        public System.DateTime Expires { get; set; }

        [DataMember]
        public virtual MachineBlueprint MachineBlueprint { get; set; }

        [DataMember]
        public virtual Machine Machine { get; set; }

        [DataMember]
        public virtual MachineGroup MachineGroup { get; set; }
    }
}
