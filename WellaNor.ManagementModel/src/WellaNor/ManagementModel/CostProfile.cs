/*
 * Holds one cost profile row as an Entity Framework entity. It has a Guid key, a required name,
 * three required decimal rates for memory, disk and CPU, optional description, Flags and text
 * columns, and one-to-many links to Host and PhysicalMachine entities. Every scalar setter places
 * its field write between ReportPropertyChanging and ReportPropertyChanged so the inherited change
 * tracker sees the old and new value. The links are read through the relationship manager rather
 * than kept in fields. CreateCostProfile fills only the columns the model marks non-nullable.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace WellaNor.ManagementModel
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityType(NamespaceName="WellaNor.ManagementModel", Name="CostProfile")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public class CostProfile : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new CostProfile object.
        /// </summary>
        /// <param name="costProfileID">Initial value of the CostProfileID property.</param>
        /// <param name="costProfileName">Initial value of the CostProfileName property.</param>
        /// <param name="memoryCost">Initial value of the MemoryCost property.</param>
        /// <param name="diskCost">Initial value of the DiskCost property.</param>
        /// <param name="cpuCost">Initial value of the CpuCost property.</param>
        public static CostProfile CreateCostProfile(global::System.Guid costProfileID, global::System.String costProfileName, global::System.Decimal memoryCost, global::System.Decimal diskCost, global::System.Decimal cpuCost)
        {
            // The object initializer runs each public setter in turn, so the same change reporting
            // and null checks apply here as after construction. A null costProfileName is refused
            // by the name setter, while the description, Flags, Text1 and Text2 start as null.
            return new CostProfile() 
            { 
                CostProfileID = costProfileID, 
                CostProfileName = costProfileName, 
                MemoryCost = memoryCost, 
                DiskCost = diskCost, 
                CpuCost = cpuCost
            };
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.Guid CostProfileID
        {
            get
            {
                return _CostProfileID;
            }
            set
            {
                // Only the key setter compares first, so assigning the same Guid again raises no
                // change events. The other setters report a change even when the value is
                // unchanged.
                if (_CostProfileID != value)
                {
                    // Changing is reported before the field is written so the tracker can still
                    // read the original value; writing first would let the new value be recorded
                    // as the original.
                    ReportPropertyChanging("CostProfileID");
                    // For a Guid the call returns the value as is; the EntityKeyProperty=true flag
                    // on the attribute is what makes this the identity the context tracks.
                    _CostProfileID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CostProfileID");
                }
            }
        }
        private global::System.Guid _CostProfileID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String CostProfileName
        {
            get
            {
                return _CostProfileName;
            }
            set
            {
                ReportPropertyChanging("CostProfileName");
                // The false argument marks the column as non-nullable, so only null is refused and
                // any other string, empty or not, is stored.
                _CostProfileName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CostProfileName");
            }
        }
        private global::System.String _CostProfileName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String CostProfileDescription
        {
            get
            {
                return _CostProfileDescription;
            }
            set
            {
                ReportPropertyChanging("CostProfileDescription");
                // Passing true allows null, matching IsNullable=true on the attribute; Text1 and
                // Text2 follow the same pattern.
                _CostProfileDescription = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CostProfileDescription");
            }
        }
        private global::System.String _CostProfileDescription;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Decimal MemoryCost
        {
            get
            {
                return _MemoryCost;
            }
            set
            {
                ReportPropertyChanging("MemoryCost");
                // Decimal costs get no range check in this setter, so zero or negative rates are
                // stored as given.
                _MemoryCost = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MemoryCost");
            }
        }
        private global::System.Decimal _MemoryCost;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Decimal DiskCost
        {
            get
            {
                return _DiskCost;
            }
            set
            {
                ReportPropertyChanging("DiskCost");
                _DiskCost = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DiskCost");
            }
        }
        private global::System.Decimal _DiskCost;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.Int64> Flags
        {
            get
            {
                return _Flags;
            }
            set
            {
                ReportPropertyChanging("Flags");
                // Flags is an optional 64-bit value, so null stays distinct from zero.
                _Flags = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Flags");
            }
        }
        private Nullable<global::System.Int64> _Flags;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String Text1
        {
            get
            {
                return _Text1;
            }
            set
            {
                ReportPropertyChanging("Text1");
                _Text1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Text1");
            }
        }
        private global::System.String _Text1;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Decimal CpuCost
        {
            get
            {
                return _CpuCost;
            }
            set
            {
                ReportPropertyChanging("CpuCost");
                _CpuCost = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CpuCost");
            }
        }
        private global::System.Decimal _CpuCost;

        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_CostProfile_Host", "Host")]
        public EntityCollection<Host> Hosts
        {
            get
            {
                // The collection belongs to the relationship manager and is found by relationship
                // name and target role. Both strings must match the
                // EdmRelationshipNavigationProperty attribute on this property.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Host>("WellaNor.ManagementModel.FK_CostProfile_Host", "Host");
            }
            set
            {
                // A null assignment is ignored. A non-null collection is initialized as this end's
                // collection, so the getter then returns that collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Host>("WellaNor.ManagementModel.FK_CostProfile_Host", "Host", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_CostProfilePhysicalMachine", "PhysicalMachines")]
        public EntityCollection<PhysicalMachine> PhysicalMachines
        {
            get
            {
                // This getter uses the same pattern as Hosts for the PhysicalMachines end.
                // XmlIgnore and SoapIgnore keep both links out of XML and SOAP output. DataMember
                // with IsReference=true lets data-contract serialization follow them and write a
                // shared profile once by reference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PhysicalMachine>("WellaNor.ManagementModel.FK_CostProfilePhysicalMachine", "PhysicalMachines");
            }
            set
            {
                // Null is ignored here as in Hosts, so the relationship manager's current
                // collection is left in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PhysicalMachine>("WellaNor.ManagementModel.FK_CostProfilePhysicalMachine", "PhysicalMachines", value);
                }
            }
        }

        #endregion
    }
    
    #endregion
    
}
