/*
 * Holds a state name and the number of machines in that state under a Guid key, and ties the row
 * to one MachineUsageHistory through the FK_MachineStateHistory_MachineUsageHistory association.
 * MachineUsageHistory.MachineStateHistories uses the same association from the other end, so the
 * relationship manager keeps this reference and that collection consistent with each other. Scalar
 * setters report each change before and after the assignment, and the string setter rejects null.
 * MachineUsageHistoryReference gives the wrapper used to load the parent or carry it through
 * data-contract serialization.
 */
#pragma warning disable 1591

namespace WellaNor.ManagementModel
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="MachineStateHistory")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class MachineStateHistory : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new MachineStateHistory object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="machineState">Initial value of the MachineState property.</param>
        /// <param name="machineCount">Initial value of the MachineCount property.</param>
        public static MachineStateHistory CreateMachineStateHistory(global::System.Guid id, global::System.String machineState, int machineCount)
        {
            // Only the scalars are set; the parent MachineUsageHistory is left unset until it is
            // assigned through MachineUsageHistory or MachineUsageHistoryReference.
            return new MachineStateHistory
                       {
                           Id = id,
                           MachineState = machineState,
                           MachineCount = machineCount
                       };
        }

    	#region Primitive Properties

        private global::System.Guid _Id;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // The guard stops a same-value key assignment from reaching
                // ReportPropertyChanging, which Entity Framework rejects for key members of a
                // tracked entity.
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }


        private global::System.String _MachineState;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MachineState
        {
            get
            {
                return _MachineState;
            }
            set
            {
                ReportPropertyChanging("MachineState");
                // Null throws ConstraintException; any other text is accepted as is, with no check
                // against a fixed set of state names.
                _MachineState = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("MachineState");
            }
        }


        private int _MachineCount;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int MachineCount
        {
            get
            {
                return _MachineCount;
            }
            set
            {
                ReportPropertyChanging("MachineCount");
                // Any int passes, negative values included, and nothing here compares it with the
                // parent's TotalMachineCount.
                _MachineCount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MachineCount");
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
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_MachineStateHistory_MachineUsageHistory", "MachineUsageHistory")]
        public global::WellaNor.ManagementModel.MachineUsageHistory MachineUsageHistory
        {
            get
            {
                // Returns the parent snapshot when it is loaded or attached, and null otherwise.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::WellaNor.ManagementModel.MachineUsageHistory>("WellaNor.ManagementModel.FK_MachineStateHistory_MachineUsageHistory", "MachineUsageHistory").Value;
            }
            // Both ends share one association, so the change also shows on the other side.
            // Example: setting row.MachineUsageHistory = snap adds row to
            // snap.MachineStateHistories, and a later null assignment removes it again.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::WellaNor.ManagementModel.MachineUsageHistory>("WellaNor.ManagementModel.FK_MachineStateHistory_MachineUsageHistory", "MachineUsageHistory").Value = value;
            }
        }
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::WellaNor.ManagementModel.MachineUsageHistory> MachineUsageHistoryReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::WellaNor.ManagementModel.MachineUsageHistory>("WellaNor.ManagementModel.FK_MachineStateHistory_MachineUsageHistory", "MachineUsageHistory");
            }
            set
            {
                // Null is ignored so the manager's reference survives; a deserialized non-null
                // reference is attached with InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::WellaNor.ManagementModel.MachineUsageHistory>("WellaNor.ManagementModel.FK_MachineStateHistory_MachineUsageHistory", "MachineUsageHistory", value);
                }
            }
        }

    	#endregion

    }

    #endregion

    
}
