/*
 * Defines the Entity Framework entity for a virtual machine template. It is keyed by a Guid and
 * has a required name, day counts, flags and two byte type codes, plus many optional sizing, cost,
 * policy and timestamp columns. Each scalar setter brackets its write with ReportPropertyChanging
 * and ReportPropertyChanged so the object context records the edit, and string setters check
 * nullability through SetValidValue. Related entities are not held in fields. The VirtualMachines
 * collection, a self-referencing association exposed from both ends, and one
 * ServiceProfileTemplate are all resolved through the relationship manager by association and role
 * name. The factory method fills only the non-nullable columns.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Data.Objects.DataClasses;

namespace WellaNor.UcsModel
{
	/// <summary>
	/// IsReference on the data contract lets a template, its VirtualMachines and related templates
	/// serialize as a graph with shared references instead of repeated copies.
	/// </summary>
	[DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName = "WellaNor.UcsModel", Name = "VirtualMachineTemplate")]
    [global::System.Serializable()]
    public class VirtualMachineTemplate : EntityObject
    {
        #region Factory Methods

        /// <summary>
        /// Create a new VirtualMachineTemplate object.
        /// </summary>
        /// <param name="virtualMachineTemplateID">Initial value of the VirtualMachineTemplateID property.</param>
        /// <param name="virtualMachineTemplateName">Initial value of the VirtualMachineTemplateName property.</param>
        /// <param name="expireDays">Initial value of the ExpireDays property.</param>
        /// <param name="leaseDays">Initial value of the LeaseDays property.</param>
        /// <param name="enabled">Initial value of the Enabled property.</param>
        /// <param name="requiresApproval">Initial value of the RequiresApproval property.</param>
        /// <param name="master">Initial value of the Master property.</param>
        /// <param name="isGlobal">Initial value of the IsGlobal property.</param>
        /// <param name="blueprintType">Initial value of the BlueprintType property.</param>
        /// <param name="machineType">Initial value of the MachineType property.</param>
        public static VirtualMachineTemplate CreateVirtualMachineTemplate(global::System.Guid virtualMachineTemplateID, global::System.String virtualMachineTemplateName, global::System.Int32 expireDays, global::System.Int32 leaseDays, global::System.Boolean enabled, global::System.Boolean requiresApproval, global::System.Boolean master, global::System.Boolean isGlobal, global::System.Byte blueprintType, global::System.Byte machineType)
        {
            // Every required column is set through its public setter, so a null name throws here.
            // All nullable columns, including the description, stay null, and no relationship is
            // filled. For example, CreateVirtualMachineTemplate(g, "Small", 30, 7, true, false,
            // false, true, 1, 2) gives ExpireDays 30, LeaseDays 7, BlueprintType 1 and MachineType
            // 2, with MemoryMB, CPUCount, Cost and WorkflowID all null.
            VirtualMachineTemplate virtualMachineTemplate = new VirtualMachineTemplate();
            virtualMachineTemplate.VirtualMachineTemplateID = virtualMachineTemplateID;
            virtualMachineTemplate.VirtualMachineTemplateName = virtualMachineTemplateName;
            virtualMachineTemplate.ExpireDays = expireDays;
            virtualMachineTemplate.LeaseDays = leaseDays;
            virtualMachineTemplate.Enabled = enabled;
            virtualMachineTemplate.RequiresApproval = requiresApproval;
            virtualMachineTemplate.Master = master;
            virtualMachineTemplate.IsGlobal = isGlobal;
            virtualMachineTemplate.BlueprintType = blueprintType;
            virtualMachineTemplate.MachineType = machineType;
            return virtualMachineTemplate;
        }

        #endregion

        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationProperty("WellaNor.UcsModel", "FK_VirtualMachine_VirtualMachineTemplate", "VirtualMachine")]
        public EntityCollection<VirtualMachine> VirtualMachines
        {
            get
            {
                // Returns the live EntityCollection on the many side of
                // FK_VirtualMachine_VirtualMachineTemplate. Adding or removing machines here
                // changes relationships that the context tracks, and nothing is copied.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<VirtualMachine>("WellaNor.UcsModel.FK_VirtualMachine_VirtualMachineTemplate", "VirtualMachine");
            }
            set
            {
                // A null assignment is skipped, so the collection cannot be replaced by null. A
                // non-null collection, such as one produced by deserialization, is attached to
                // this entity by InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<VirtualMachine>("WellaNor.UcsModel.FK_VirtualMachine_VirtualMachineTemplate", "VirtualMachine", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationProperty("WellaNor.UcsModel", "VirtualMachineTemplate_VirtualMachineTemplate", "VirtualMachineTemplate1")]
        public EntityCollection<VirtualMachineTemplate> VirtualMachineTemplate1
        {
            get
            {
                // VirtualMachineTemplate1 and VirtualMachineTemplate2 are the two ends of the same
                // VirtualMachineTemplate_VirtualMachineTemplate association. This collection holds
                // the templates whose VirtualMachineTemplate2 points at this one.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<VirtualMachineTemplate>("WellaNor.UcsModel.VirtualMachineTemplate_VirtualMachineTemplate", "VirtualMachineTemplate1");
            }
            set
            {
                // As with VirtualMachines, null is ignored and a non-null collection is attached
                // as the related end.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<VirtualMachineTemplate>("WellaNor.UcsModel.VirtualMachineTemplate_VirtualMachineTemplate", "VirtualMachineTemplate1", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationProperty("WellaNor.UcsModel", "VirtualMachineTemplate_VirtualMachineTemplate", "VirtualMachineTemplate")]
        public VirtualMachineTemplate VirtualMachineTemplate2
        {
            get
            {
                // Returns the single template on the other end of the self-association, or null
                // when none is linked or loaded. For example, setting A.VirtualMachineTemplate2 =
                // B puts A into B.VirtualMachineTemplate1 through relationship fix-up.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachineTemplate>("WellaNor.UcsModel.VirtualMachineTemplate_VirtualMachineTemplate", "VirtualMachineTemplate").Value;
            }
            // Assigning null here removes this template from the other template's
            // VirtualMachineTemplate1 collection.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachineTemplate>("WellaNor.UcsModel.VirtualMachineTemplate_VirtualMachineTemplate", "VirtualMachineTemplate").Value = value;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [Browsable(false)]
        public EntityReference<VirtualMachineTemplate> VirtualMachineTemplate2Reference
        {
            get
            {
                // Exposes the EntityReference itself, so callers can check IsLoaded, call Load or
                // read EntityKey instead of only reading Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachineTemplate>("WellaNor.UcsModel.VirtualMachineTemplate_VirtualMachineTemplate", "VirtualMachineTemplate");
            }
            set
            {
                // A null assignment is ignored; clearing the link goes through
                // VirtualMachineTemplate2 instead.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VirtualMachineTemplate>("WellaNor.UcsModel.VirtualMachineTemplate_VirtualMachineTemplate", "VirtualMachineTemplate", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationProperty("WellaNor.UcsModel", "FK_VirtualMachineTemplateServiceProfileTemplate", "ServiceProfileTemplate")]
        public ServiceProfileTemplate ServiceProfileTemplate
        {
            get
            {
                // Reads the linked ServiceProfileTemplate through
                // FK_VirtualMachineTemplateServiceProfileTemplate; the result is null when nothing
                // is linked or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ServiceProfileTemplate>("WellaNor.UcsModel.FK_VirtualMachineTemplateServiceProfileTemplate", "ServiceProfileTemplate").Value;
            }
            // Setting null unlinks the service profile template from this template.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ServiceProfileTemplate>("WellaNor.UcsModel.FK_VirtualMachineTemplateServiceProfileTemplate", "ServiceProfileTemplate").Value = value;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [Browsable(false)]
        public EntityReference<ServiceProfileTemplate> ServiceProfileTemplateReference
        {
            get
            {
                // Returns the reference object for the same association, so its loaded state and
                // key can be inspected without touching Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ServiceProfileTemplate>("WellaNor.UcsModel.FK_VirtualMachineTemplateServiceProfileTemplate", "ServiceProfileTemplate");
            }
            set
            {
                // As with the other reference setters, null is skipped, so this property can only
                // attach a reference, never remove one.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ServiceProfileTemplate>("WellaNor.UcsModel.FK_VirtualMachineTemplateServiceProfileTemplate", "ServiceProfileTemplate", value);
                }
            }
        }

        #endregion

        #region Primitive Properties
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        public global::System.Guid VirtualMachineTemplateID
        {
            get
            {
                return _VirtualMachineTemplateID;
            }
            set
            {
                // Only a real change of key raises events, so reassigning the same Guid does
                // nothing. This is the entity key; the nullable id column further down is a
                // separate, non-key value.
                if (_VirtualMachineTemplateID != value)
                {
                    ReportPropertyChanging("VirtualMachineTemplateID");
                    _VirtualMachineTemplateID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("VirtualMachineTemplateID");
                }
            }
        }
        private global::System.Guid _VirtualMachineTemplateID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public global::System.String VirtualMachineTemplateName
        {
            get
            {
                return _VirtualMachineTemplateName;
            }
            set
            {
                ReportPropertyChanging("VirtualMachineTemplateName");
                // With false as the nullability argument, a null name throws after
                // ReportPropertyChanging has fired, and the old name stays in the field.
                _VirtualMachineTemplateName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VirtualMachineTemplateName");
            }
        }
        private global::System.String _VirtualMachineTemplateName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String VirtualMachineTemplateDescription
        {
            get
            {
                return _VirtualMachineTemplateDescription;
            }
            set
            {
                ReportPropertyChanging("VirtualMachineTemplateDescription");
                // Passing true allows null, which is also the description a template gets from the
                // factory.
                _VirtualMachineTemplateDescription = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VirtualMachineTemplateDescription");
            }
        }
        private global::System.String _VirtualMachineTemplateDescription;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public global::System.Int32 ExpireDays
        {
            get
            {
                return _ExpireDays;
            }
            set
            {
                // No range check happens here, so zero or negative day counts are stored exactly
                // as given.
                ReportPropertyChanging("ExpireDays");
                _ExpireDays = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExpireDays");
            }
        }
        private global::System.Int32 _ExpireDays;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public global::System.Int32 LeaseDays
        {
            get
            {
                return _LeaseDays;
            }
            set
            {
                ReportPropertyChanging("LeaseDays");
                // LeaseDays is required and set by the factory, while LeaseDaysMax further down
                // may be null.
                _LeaseDays = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LeaseDays");
            }
        }
        private global::System.Int32 _LeaseDays;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public global::System.Boolean Enabled
        {
            get
            {
                return _Enabled;
            }
            set
            {
                // Like every non-key setter in this class, this reports a change even when the
                // value is unchanged, so assigning Enabled = true to an already enabled, attached
                // template still notifies the context.
                ReportPropertyChanging("Enabled");
                _Enabled = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Enabled");
            }
        }
        private global::System.Boolean _Enabled;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public global::System.Boolean RequiresApproval
        {
            get
            {
                return _RequiresApproval;
            }
            set
            {
                ReportPropertyChanging("RequiresApproval");
                // A required flag with no default handling here; the factory takes it as a
                // parameter, so new templates always carry an explicit value.
                _RequiresApproval = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RequiresApproval");
            }
        }
        private global::System.Boolean _RequiresApproval;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public global::System.Boolean Master
        {
            get
            {
                return _Master;
            }
            set
            {
                ReportPropertyChanging("Master");
                // Stored as given; nothing in this class relates Master to the self-referencing
                // template association.
                _Master = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Master");
            }
        }
        private global::System.Boolean _Master;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<global::System.Int64> MemoryMB
        {
            get
            {
                return _MemoryMB;
            }
            set
            {
                ReportPropertyChanging("MemoryMB");
                // A nullable long goes through SetValidValue unchanged, and null is a valid stored
                // state.
                _MemoryMB = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MemoryMB");
            }
        }
        private Nullable<global::System.Int64> _MemoryMB;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<global::System.Int64> MemoryMaxMB
        {
            get
            {
                return _MemoryMaxMB;
            }
            set
            {
                ReportPropertyChanging("MemoryMaxMB");
                // MemoryMB and MemoryMaxMB are stored independently. No setter in this class
                // compares them, so a minimum above the maximum is accepted here.
                _MemoryMaxMB = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MemoryMaxMB");
            }
        }
        private Nullable<global::System.Int64> _MemoryMaxMB;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<global::System.Int64> DiskSize0GB
        {
            get
            {
                return _DiskSize0GB;
            }
            set
            {
                ReportPropertyChanging("DiskSize0GB");
                // Disk sizes follow the same pattern as the memory pair: nullable longs with no
                // cross-field check in this class.
                _DiskSize0GB = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DiskSize0GB");
            }
        }
        private Nullable<global::System.Int64> _DiskSize0GB;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<global::System.Int64> DiskSizeMaxGB
        {
            get
            {
                return _DiskSizeMaxGB;
            }
            set
            {
                ReportPropertyChanging("DiskSizeMaxGB");
                _DiskSizeMaxGB = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DiskSizeMaxGB");
            }
        }
        private Nullable<global::System.Int64> _DiskSizeMaxGB;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<global::System.Int32> CPUCount
        {
            get
            {
                return _CPUCount;
            }
            set
            {
                ReportPropertyChanging("CPUCount");
                // CPUCount and CPUCountMax are nullable ints, each set on its own without
                // comparison to the other.
                _CPUCount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CPUCount");
            }
        }
        private Nullable<global::System.Int32> _CPUCount;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<global::System.Int32> CPUCountMax
        {
            get
            {
                return _CPUCountMax;
            }
            set
            {
                ReportPropertyChanging("CPUCountMax");
                _CPUCountMax = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CPUCountMax");
            }
        }
        private Nullable<global::System.Int32> _CPUCountMax;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String MachinePrefix
        {
            get
            {
                return _MachinePrefix;
            }
            set
            {
                ReportPropertyChanging("MachinePrefix");
                // Optional string; passing true to SetValidValue lets null through without an
                // exception.
                _MachinePrefix = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MachinePrefix");
            }
        }
        private global::System.String _MachinePrefix;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<global::System.Decimal> Cost
        {
            get
            {
                return _Cost;
            }
            set
            {
                ReportPropertyChanging("Cost");
                // Decimal keeps the stored amount exact, with no rounding in this setter, and null
                // is allowed.
                _Cost = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Cost");
            }
        }
        private Nullable<global::System.Decimal> _Cost;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<global::System.Int64> Flags
        {
            get
            {
                return _Flags;
            }
            set
            {
                ReportPropertyChanging("Flags");
                // Stored as a nullable Int64, and this class gives no meaning to individual bits;
                // a null value and zero are different stored states.
                _Flags = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Flags");
            }
        }
        private Nullable<global::System.Int64> _Flags;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String Text1
        {
            get
            {
                return _Text1;
            }
            set
            {
                ReportPropertyChanging("Text1");
                // Text1 and Text2 are optional free strings with no length or content check in
                // this class.
                _Text1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Text1");
            }
        }
        private global::System.String _Text1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String Text2
        {
            get
            {
                return _Text2;
            }
            set
            {
                ReportPropertyChanging("Text2");
                _Text2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Text2");
            }
        }
        private global::System.String _Text2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<global::System.Guid> WorkflowID
        {
            get
            {
                return _WorkflowID;
            }
            set
            {
                ReportPropertyChanging("WorkflowID");
                // A plain nullable Guid with no navigation property here, so no relationship is
                // tracked or checked for this value.
                _WorkflowID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("WorkflowID");
            }
        }
        private Nullable<global::System.Guid> _WorkflowID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<global::System.Int32> MaxVMsPerUser
        {
            get
            {
                return _MaxVMsPerUser;
            }
            set
            {
                ReportPropertyChanging("MaxVMsPerUser");
                // Nullable, so a template may have no per-user count stored at all; this class
                // does not enforce the count when machines are added.
                _MaxVMsPerUser = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaxVMsPerUser");
            }
        }
        private Nullable<global::System.Int32> _MaxVMsPerUser;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public global::System.Boolean IsGlobal
        {
            get
            {
                return _IsGlobal;
            }
            set
            {
                ReportPropertyChanging("IsGlobal");
                // Required flag that the factory sets; like the other booleans it cannot hold
                // null.
                _IsGlobal = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsGlobal");
            }
        }
        private global::System.Boolean _IsGlobal;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<global::System.DateTime> RecCreationTime
        {
            get
            {
                return _RecCreationTime;
            }
            set
            {
                ReportPropertyChanging("RecCreationTime");
                // RecCreationTime, RecDeleteTime and RecUpdateTime are ordinary nullable columns.
                // No code in this class fills them in, so they change only when assigned.
                _RecCreationTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RecCreationTime");
            }
        }
        private Nullable<global::System.DateTime> _RecCreationTime;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<global::System.DateTime> RecDeleteTime
        {
            get
            {
                return _RecDeleteTime;
            }
            set
            {
                ReportPropertyChanging("RecDeleteTime");
                // Setting a value here changes only the column; the entity stays in the context,
                // and its relationships stay in place.
                _RecDeleteTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RecDeleteTime");
            }
        }
        private Nullable<global::System.DateTime> _RecDeleteTime;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<global::System.DateTime> RecUpdateTime
        {
            get
            {
                return _RecUpdateTime;
            }
            set
            {
                ReportPropertyChanging("RecUpdateTime");
                _RecUpdateTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RecUpdateTime");
            }
        }
        private Nullable<global::System.DateTime> _RecUpdateTime;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<global::System.Guid> ApprovalPolicyId
        {
            get
            {
                return _ApprovalPolicyId;
            }
            set
            {
                ReportPropertyChanging("ApprovalPolicyId");
                // A nullable Guid held as a value, with no navigation property in this class, so
                // no linked entity is loaded or checked.
                _ApprovalPolicyId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ApprovalPolicyId");
            }
        }
        private Nullable<global::System.Guid> _ApprovalPolicyId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<global::System.Guid> id
        {
            get
            {
                return _id;
            }
            set
            {
                ReportPropertyChanging("id");
                // This lower-case id is a nullable, non-key column separate from
                // VirtualMachineTemplateID, which is the entity key, so changing it raises
                // ordinary change events.
                _id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id");
            }
        }
        private Nullable<global::System.Guid> _id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<global::System.Guid> ReservationPolicyID
        {
            get
            {
                return _ReservationPolicyID;
            }
            set
            {
                ReportPropertyChanging("ReservationPolicyID");
                // Another policy identifier kept as a bare nullable Guid without a navigation
                // property.
                _ReservationPolicyID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ReservationPolicyID");
            }
        }
        private Nullable<global::System.Guid> _ReservationPolicyID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<global::System.Int32> LeaseDaysMax
        {
            get
            {
                return _LeaseDaysMax;
            }
            set
            {
                ReportPropertyChanging("LeaseDaysMax");
                // Nullable, unlike LeaseDays, and nothing here checks that LeaseDays stays at or
                // below it.
                _LeaseDaysMax = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LeaseDaysMax");
            }
        }
        private Nullable<global::System.Int32> _LeaseDaysMax;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public global::System.Byte BlueprintType
        {
            get
            {
                return _BlueprintType;
            }
            set
            {
                ReportPropertyChanging("BlueprintType");
                // A byte, so only values 0 to 255 fit. The factory requires it, and this class
                // attaches no meaning to any value.
                _BlueprintType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BlueprintType");
            }
        }
        private global::System.Byte _BlueprintType;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        public global::System.Byte MachineType
        {
            get
            {
                return _MachineType;
            }
            set
            {
                ReportPropertyChanging("MachineType");
                // Same storage as BlueprintType: a required byte set by the factory, with no
                // validation beyond the type.
                _MachineType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MachineType");
            }
        }
        /// <summary>
        /// Writing this backing field directly would change MachineType without the change
        /// notifications that the setter raises.
        /// </summary>
        private global::System.Byte _MachineType;

        #endregion
    }
}
