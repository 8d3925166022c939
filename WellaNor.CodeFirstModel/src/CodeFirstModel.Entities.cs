namespace WellaNor.CodeFirstModel
{
    using System;

    // The entity types of CodeFirstModelEntities that neither client file holds, with the keys of the
    // code-first model they mirror (as in 010's DbGeneratorModel) and the members the callers read.

    /// <summary>
    /// There are no comments for MachineGroup in the schema.
    /// </summary>
    /// <KeyProperties>
    /// MachineGroupName
    /// </KeyProperties>
    [System.Data.Services.Common.DataServiceKey("MachineGroupName")]
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class MachineGroup
    {
        /// <summary>
        /// There are no comments for Property MachineGroupName in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MachineGroupName { get; set; }
    }

    /// <summary>
    /// There are no comments for ManagedSystemSchemaOperation in the schema.
    /// </summary>
    /// <KeyProperties>
    /// OperationName
    /// </KeyProperties>
    [System.Data.Services.Common.DataServiceKey("OperationName")]
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class ManagedSystemSchemaOperation
    {
        /// <summary>
        /// There are no comments for Property OperationName in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OperationName { get; set; }
    }

    /// <summary>
    /// There are no comments for TestExecutionResult in the schema.
    /// </summary>
    /// <KeyProperties>
    /// Id
    /// </KeyProperties>
    [System.Data.Services.Common.DataServiceKey("Id")]
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class TestExecutionResult
    {
        /// <summary>
        /// There are no comments for Property Id in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id { get; set; }

        /// <summary>
        /// There are no comments for Property Payload in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Payload { get; set; }

        /// <summary>
        /// There are no comments for Property ExecutionDate in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ExecutionDate { get; set; }
    }

    /// <summary>
    /// The Patients set's type. No part reads it and no model holds its shape, so it has no members.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class Patient
    {
    }

    /// <summary>
    /// The LabResults set's type. No part reads it and no model holds its shape, so it has no members.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class LabResult
    {
    }
}
