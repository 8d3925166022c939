using System;
using System.Data.Entity.Infrastructure;
using System.Runtime.Serialization;

namespace WellaNor.DbGeneratorModel
{
    [DataContract(IsReference = true)]
    public class MachineInstance
    {
        public int MachineInstanceId { get; set; }

        public string MachineInstanceName { get; set; }

        public string State { get; set; }

        public string Owner { get; set; }

        public string MachineType { get; set; }

        /// <summary>
        /// Non-nullable, so an instance whose expiry is never set keeps DateTime.MinValue.
        /// </summary>
        public System.DateTime Expires { get; set; }

        /// <summary>
        /// Virtual navigation properties let Entity Framework proxies load related rows lazily.
        /// </summary>
        public virtual MachineBlueprint MachineBlueprint { get; set; }

        public virtual Machine Machine { get; set; }

        public virtual MachineGroup MachineGroup { get; set; }
    }
}
