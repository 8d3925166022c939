/*
 * Represents one usage record: a Guid key, two DateTime stamps, machine and blueprint type bytes,
 * a total machine count and a batch Guid. The MachineStateHistory rows that belong to it are
 * exposed as a collection over the FK_MachineStateHistory_MachineUsageHistory association.
 * MachineStateHistory.MachineUsageHistory is the other end of that association, so adding a row
 * here sets its parent reference, and setting the reference adds the row here. Only Id is an
 * entity key; BatchId and the type bytes are plain values that several records may share.
 */
#pragma warning disable 1591

namespace WellaNor.ManagementModel
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="MachineUsageHistory")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class MachineUsageHistory : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new MachineUsageHistory object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="dateTaken">Initial value of the DateTaken property.</param>
        /// <param name="machineType">Initial value of the MachineType property.</param>
        /// <param name="totalMachineCount">Initial value of the TotalMachineCount property.</param>
        /// <param name="blueprintType">Initial value of the BlueprintType property.</param>
        /// <param name="dayTaken">Initial value of the DayTaken property.</param>
        /// <param name="batchId">Initial value of the BatchId property.</param>
        public static MachineUsageHistory CreateMachineUsageHistory(global::System.Guid id, global::System.DateTime dateTaken, byte machineType, int totalMachineCount, byte blueprintType, global::System.DateTime dayTaken, global::System.Guid batchId)
        {
            // Every parameter is a value type, so none of these setters can throw the
            // ConstraintException that the null check in string setters does. The setters run in
            // the order listed, and the object is returned unattached with an empty
            // MachineStateHistories collection.
            return new MachineUsageHistory
                       {
                           Id = id,
                           DateTaken = dateTaken,
                           MachineType = machineType,
                           TotalMachineCount = totalMachineCount,
                           BlueprintType = blueprintType,
                           DayTaken = dayTaken,
                           BatchId = batchId
                       };
        }

    	#region Primitive Properties

        /// <summary>
        /// Entity key storage; the context uses this Guid alone to resolve identity.
        /// </summary>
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
                // Reassigning the current key is skipped without notifications; only a real change
                // reaches ReportPropertyChanging, which Entity Framework rejects for key members
                // of a tracked entity.
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }


        private global::System.DateTime _DateTaken;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DateTaken
        {
            get
            {
                return _DateTaken;
            }
            set
            {
                ReportPropertyChanging("DateTaken");
                // The DateTime is stored with its Kind and time of day as given; no conversion to
                // UTC and no truncation to a date happens here.
                _DateTaken = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DateTaken");
            }
        }


        private byte _MachineType;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte MachineType
        {
            get
            {
                return _MachineType;
            }
            set
            {
                ReportPropertyChanging("MachineType");
                // No equality guard on this non-key byte, so every assignment, even of the same
                // value, raises both notifications.
                _MachineType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MachineType");
            }
        }


        private int _TotalMachineCount;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalMachineCount
        {
            get
            {
                return _TotalMachineCount;
            }
            set
            {
                ReportPropertyChanging("TotalMachineCount");
                // Not recomputed from MachineStateHistories, so the stored total and the sum of
                // the child MachineCount values are independent. Example: children with counts 3
                // and 5 leave TotalMachineCount at whatever value was assigned, not 8, unless the
                // caller sets 8.
                _TotalMachineCount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TotalMachineCount");
            }
        }


        private byte _BlueprintType;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte BlueprintType
        {
            get
            {
                return _BlueprintType;
            }
            set
            {
                ReportPropertyChanging("BlueprintType");
                _BlueprintType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BlueprintType");
            }
        }


        private global::System.DateTime _DayTaken;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DayTaken
        {
            get
            {
                return _DayTaken;
            }
            set
            {
                ReportPropertyChanging("DayTaken");
                // Kept exactly as assigned; this class does not derive it from DateTaken, so each
                // of the two stamps holds only what the caller supplies.
                _DayTaken = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DayTaken");
            }
        }


        private global::System.Guid _BatchId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid BatchId
        {
            get
            {
                return _BatchId;
            }
            set
            {
                ReportPropertyChanging("BatchId");
                // Neither a key nor unique here; any number of records may carry the same BatchId.
                _BatchId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BatchId");
            }
        }
    
    	#endregion

    
    	#region Navigation Properties
    
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "FK_MachineStateHistory_MachineUsageHistory", "MachineStateHistory")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::WellaNor.ManagementModel.MachineStateHistory> MachineStateHistories
        {
            get
            {
                // Rows added to this collection get this record as their MachineUsageHistory, and
                // removing a row clears that reference on the row, because both ends share one
                // association.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::WellaNor.ManagementModel.MachineStateHistory>("WellaNor.ManagementModel.FK_MachineStateHistory_MachineUsageHistory", "MachineStateHistory");
            }
            set
            {
                // Null is ignored, so the getter keeps returning the manager's collection; a
                // non-null collection from data-contract deserialization is attached through
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::WellaNor.ManagementModel.MachineStateHistory>("WellaNor.ManagementModel.FK_MachineStateHistory_MachineUsageHistory", "MachineStateHistory", value);
                }
            }
        }

    	#endregion

    }

    #endregion

    
}
