/*
 * Data-contract entity for a reservation: a name, an enabled flag and a type, plus one
 * provisioning group and a set of machines. The constructor starts `Machines` empty, and
 * `IsReference` lets machines pointing back here serialize once.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Infrastructure;
using System.Runtime.Serialization;

namespace WellaNor.DbGeneratorModel
{
    [DataContract(IsReference = true)]
    public class MachineReservation
    {
        public MachineReservation()
        {
            this.Machines = new HashSet<Machine>();
        }
    
        [DataMember]
        public string MachineReservationName { get; set; }

        [DataMember]
        public bool Enabled { get; set; }

        [DataMember]
        public string Type { get; set; }

        [DataMember]
        public int MachineReservationId { get; set; }

        [DataMember]
        public virtual ProvisioningGroup ProvisioningGroup { get; set; }

        [DataMember]
        public virtual ICollection<Machine> Machines { get; set; }
    }
}
