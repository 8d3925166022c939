/*
 * Maps a MachineUsageByState row: a machine count keyed by the combination of state name, machine
 * type and blueprint type. With three key members and no navigation properties, each entity stands
 * alone and is identified only by that triple. The three key setters report a change only when the
 * new value differs, while the count setter always reports. Every value passes through
 * SetValidValue, which rejects a null state name.
 */
#pragma warning disable 1591

namespace WellaNor.ManagementModel
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="MachineUsageByState")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class MachineUsageByState : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new MachineUsageByState object.
        /// </summary>
        /// <param name="machineCount">Initial value of the MachineCount property.</param>
        /// <param name="machineState">Initial value of the MachineState property.</param>
        /// <param name="machineType">Initial value of the MachineType property.</param>
        /// <param name="blueprintType">Initial value of the BlueprintType property.</param>
        public static MachineUsageByState CreateMachineUsageByState(int machineCount, global::System.String machineState, byte machineType, byte blueprintType)
        {
            // Keys are compared as a whole. Example: (4, "Running", 1, 2) and (7, "Running", 1, 3)
            // are distinct entities, while a second ("Running", 1, 2) with any count clashes with
            // the first once both are tracked.
            return new MachineUsageByState
                       {
                           MachineCount = machineCount,
                           MachineState = machineState,
                           MachineType = machineType,
                           BlueprintType = blueprintType
                       };
        }

    	#region Primitive Properties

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
                // MachineCount is not part of the key, so changing it is an ordinary property edit
                // that does not touch the entity's identity.
                ReportPropertyChanging("MachineCount");
                _MachineCount = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MachineCount");
            }
        }


        private global::System.String _MachineState;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MachineState
        {
            get
            {
                return _MachineState;
            }
            set
            {
                // String != compares ordinally by value, so "running" replacing "Running" counts
                // as a change. Because the guard runs first, null assigned while the field is
                // still null skips SetValidValue and raises nothing.
                if (_MachineState != value)
                {
                    ReportPropertyChanging("MachineState");
                    // Null replacing a non-null state name throws ConstraintException here, after
                    // ReportPropertyChanging has already been raised.
                    _MachineState = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("MachineState");
                }
            }
        }


        /// <summary>
        /// Stored as a byte, so only 0 to 255 fit; a wider integer needs an explicit cast, which
        /// wraps silently in the default unchecked context (256 becomes 0).
        /// </summary>
        private byte _MachineType;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte MachineType
        {
            get
            {
                return _MachineType;
            }
            set
            {
                if (_MachineType != value)
                {
                    ReportPropertyChanging("MachineType");
                    _MachineType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MachineType");
                }
            }
        }


        private byte _BlueprintType;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte BlueprintType
        {
            get
            {
                return _BlueprintType;
            }
            set
            {
                // Same guard as the other key members: only a value different from the one held is
                // reported and stored.
                if (_BlueprintType != value)
                {
                    ReportPropertyChanging("BlueprintType");
                    _BlueprintType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("BlueprintType");
                }
            }
        }
    
    	#endregion

    }

    #endregion

    
}
