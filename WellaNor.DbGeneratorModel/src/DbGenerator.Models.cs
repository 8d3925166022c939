/*
 * Serializable data classes for managed system schemas, their operations, provisioning groups and
 * test execution results, linked through collection properties. ManagedSystemSchema holds
 * collections of ProvisioningGroup and ManagedSystemSchemaOperation, and each of those holds a
 * collection of ManagedSystemSchema back, so an object graph can contain cycles. IsReference on
 * each contract makes the data contract serializer write a shared object once and refer back to
 * it, instead of recursing through the cycle.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WellaNor.DbGeneratorModel {
    [DataContract(IsReference = true)]
    public class ManagedSystemSchema {
        /// <summary>
        /// Starts each collection empty so callers can add to it at once; the public setters can
        /// still replace it, null included.
        /// </summary>
        public ManagedSystemSchema()
        {
            MachineGroups = new HashSet<MachineGroup>();
            MachineBlueprints = new HashSet<MachineBlueprint>();
            ManagedSystemSchemaOperations = new HashSet<ManagedSystemSchemaOperation>();
            ProvisioningGroups = new HashSet<ProvisioningGroup>();
        }

        [DataMember]
        public int ManagedSystemSchemaId { get; set; }
        [DataMember]
        public string SchemaName { get; set; }
        [DataMember]
        public bool Enabled { get; set; }
        [DataMember]
        public virtual ICollection<MachineGroup> MachineGroups { get; set; }
        [DataMember]
        public virtual ICollection<MachineBlueprint> MachineBlueprints { get; set; }
        [DataMember]
        public virtual ICollection<ManagedSystemSchemaOperation> ManagedSystemSchemaOperations { get; set; }
        [DataMember]
        public virtual ICollection<ProvisioningGroup> ProvisioningGroups { get; set; }
    }

    [DataContract(IsReference = true)]
    public class ManagedSystemSchemaOperation
    {
        /// <summary>
        /// Since Equals is not overridden, the HashSet compares by reference: the same instance is
        /// held once, while two separate instances with equal fields are both kept.
        /// </summary>
        public ManagedSystemSchemaOperation()
        {
            ManagedSystemSchemas = new HashSet<ManagedSystemSchema>();
        }

        [DataMember]
        public string OperationName { get; set; }
        [DataMember]
        public string DisplayName { get; set; }
        [DataMember]
        public string WorkflowName { get; set; }

        [DataMember]
        public virtual ICollection<ManagedSystemSchema> ManagedSystemSchemas { get; set; }
    }

    [DataContract(IsReference = true)]
    public class ProvisioningGroup
    {
        public ProvisioningGroup()
        {
            MachineReservations = new HashSet<MachineReservation>();
            ManagedSystemSchemas = new HashSet<ManagedSystemSchema>();
        }

        [DataMember]
        public string ProvisioningGroupName { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string AdministratorsEmail { get; set; }
        [DataMember]
        public int ProvisioningGroupId { get; set; }
        [DataMember]
        public virtual ICollection<MachineReservation> MachineReservations { get; set; }
        [DataMember]
        public virtual ICollection<ManagedSystemSchema> ManagedSystemSchemas { get; set; }
    }

    /// <summary>
    /// Holds no collections, so it needs no constructor; ExecutionDate is a value type and is
    /// DateTime.MinValue until set.
    /// </summary>
    [DataContract(IsReference = true)]
    public class TestExecutionResult
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string Payload { get; set; }
        [DataMember]
        public System.DateTime ExecutionDate { get; set; }
    }
}
