#pragma warning disable 1591

namespace WellaNor.ManagementModel
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="MachineCostView")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class MachineCostView : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new MachineCostView object.
        /// </summary>
        /// <param name="virtualMachineID">Initial value of the VirtualMachineID property.</param>
        /// <param name="dailyCost">Initial value of the DailyCost property.</param>
        public static MachineCostView CreateMachineCostView(global::System.Guid virtualMachineID, decimal dailyCost)
        {
            // Assigns through the public setters rather than the fields, so each value passes
            // SetValidValue and raises notifications; the new object is not attached, so only
            // event listeners see them. Example: CreateMachineCostView(id, 12.50m) gives DailyCost
            // 12.50 and a VirtualMachine that stays null until one is assigned or loaded.
            return new MachineCostView
                       {
                           VirtualMachineID = virtualMachineID,
                           DailyCost = dailyCost
                       };
        }

    	#region Primitive Properties

        /// <summary>
        /// Entity key storage; the context identifies the entity by this Guid, so two tracked
        /// MachineCostView objects cannot share a value.
        /// </summary>
        private global::System.Guid _VirtualMachineID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid VirtualMachineID
        {
            get
            {
                return _VirtualMachineID;
            }
            set
            {
                // Reassigning the key it already holds raises no notifications, and only a
                // different Guid reaches ReportPropertyChanging, which Entity Framework rejects
                // for key members of a tracked entity.
                if (_VirtualMachineID != value)
                {
                    ReportPropertyChanging("VirtualMachineID");
                    _VirtualMachineID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("VirtualMachineID");
                }
            }
        }


        private decimal _DailyCost;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DailyCost
        {
            get
            {
                return _DailyCost;
            }
            set
            {
                // There is no equality check here, so assigning the current cost again still
                // raises both notifications.
                ReportPropertyChanging("DailyCost");
                _DailyCost = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DailyCost");
            }
        }
    
    	#endregion

    
    	#region Navigation Properties
    
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "VirtualMachineMachineCostView", "VirtualMachine")]
        public global::WellaNor.ManagementModel.VirtualMachine VirtualMachine
        {
            get
            {
                // Reads the VirtualMachine end of the VirtualMachineMachineCostView association;
                // Value is null when no related machine is loaded or attached, and
                // VirtualMachineReference.Load can fetch it.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::WellaNor.ManagementModel.VirtualMachine>("WellaNor.ManagementModel.VirtualMachineMachineCostView", "VirtualMachine").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::WellaNor.ManagementModel.VirtualMachine>("WellaNor.ManagementModel.VirtualMachineMachineCostView", "VirtualMachine").Value = value;
            }
        }
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::WellaNor.ManagementModel.VirtualMachine> VirtualMachineReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::WellaNor.ManagementModel.VirtualMachine>("WellaNor.ManagementModel.VirtualMachineMachineCostView", "VirtualMachine");
            }
            set
            {
                // A null assignment is ignored, so the getter keeps returning the manager's own
                // reference; a non-null one, such as one handed in by data-contract
                // deserialization of this DataMember, is attached with InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::WellaNor.ManagementModel.VirtualMachine>("WellaNor.ManagementModel.VirtualMachineMachineCostView", "VirtualMachine", value);
                }
            }
        }

    	#endregion

    }

    #endregion

    
}
