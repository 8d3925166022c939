#pragma warning disable 1591
namespace WellaNor.ManagementModel
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="VirtualMachineExt")]
    public partial class VirtualMachineExt : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new VirtualMachineExt object.
        /// </summary>
        /// <param name="virtualMachineID">Initial value of the VirtualMachineID property.</param>
        /// <param name="ownerExistsString">Initial value of the OwnerExistsString property.</param>
        /// <param name="isMissingString">Initial value of the IsMissingString property.</param>
        /// <param name="machineType">Initial value of the MachineType property.</param>
        public static VirtualMachineExt CreateVirtualMachineExt(global::System.Guid virtualMachineID, global::System.String ownerExistsString, global::System.String isMissingString, System.String machineType)
        {
            VirtualMachineExt virtualMachineExt = new VirtualMachineExt();
            virtualMachineExt.VirtualMachineID = virtualMachineID;
            virtualMachineExt.OwnerExistsString = ownerExistsString;
            virtualMachineExt.IsMissingString = isMissingString;
            virtualMachineExt.MachineType = machineType;
            return virtualMachineExt;
        }

        #endregion
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Guid VirtualMachineID
        {
            get
            {
                return this._VirtualMachineID;
            }
            set
            {
                if (this._VirtualMachineID != value)
                {
                    this.OnVirtualMachineIDChanging(value);
                    this.ReportPropertyChanging("VirtualMachineID");
                    this._VirtualMachineID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("VirtualMachineID");
                    this.OnVirtualMachineIDChanged();
                }
            }
        }
        private global::System.Guid _VirtualMachineID;
        partial void OnVirtualMachineIDChanging(global::System.Guid value);
        partial void OnVirtualMachineIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String MachineName
        {
            get
            {
                return this._MachineName;
            }
            set
            {
                this.OnMachineNameChanging(value);
                this.ReportPropertyChanging("MachineName");
                this._MachineName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MachineName");
                this.OnMachineNameChanged();
            }
        }
        private global::System.String _MachineName;
        partial void OnMachineNameChanging(global::System.String value);
        partial void OnMachineNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                this.OnStatusChanging(value);
                this.ReportPropertyChanging("Status");
                this._Status = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Status");
                this.OnStatusChanged();
            }
        }
        private global::System.String _Status;
        partial void OnStatusChanging(global::System.String value);
        partial void OnStatusChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> DestructionDate
        {
            get
            {
                return this._DestructionDate;
            }
            set
            {
                this.OnDestructionDateChanging(value);
                this.ReportPropertyChanging("DestructionDate");
                this._DestructionDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DestructionDate");
                this.OnDestructionDateChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DestructionDate;
        partial void OnDestructionDateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDestructionDateChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String OwnerExistsString
        {
            get
            {
                return this._OwnerExistsString;
            }
            set
            {
                this.OnOwnerExistsStringChanging(value);
                this.ReportPropertyChanging("OwnerExistsString");
                this._OwnerExistsString = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("OwnerExistsString");
                this.OnOwnerExistsStringChanged();
            }
        }
        private global::System.String _OwnerExistsString;
        partial void OnOwnerExistsStringChanging(global::System.String value);
        partial void OnOwnerExistsStringChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String IsMissingString
        {
            get
            {
                return this._IsMissingString;
            }
            set
            {
                this.OnIsMissingStringChanging(value);
                this.ReportPropertyChanging("IsMissingString");
                this._IsMissingString = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("IsMissingString");
                this.OnIsMissingStringChanged();
            }
        }
        private global::System.String _IsMissingString;
        partial void OnIsMissingStringChanging(global::System.String value);
        partial void OnIsMissingStringChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> VMCPUs
        {
            get
            {
                return this._VMCPUs;
            }
            set
            {
                this.OnVMCPUsChanging(value);
                this.ReportPropertyChanging("VMCPUs");
                this._VMCPUs = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VMCPUs");
                this.OnVMCPUsChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _VMCPUs;
        partial void OnVMCPUsChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnVMCPUsChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Single> VMTotalMemoryGB
        {
            get
            {
                return this._VMTotalMemoryGB;
            }
            set
            {
                this.OnVMTotalMemoryGBChanging(value);
                this.ReportPropertyChanging("VMTotalMemoryGB");
                this._VMTotalMemoryGB = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VMTotalMemoryGB");
                this.OnVMTotalMemoryGBChanged();
            }
        }
        private global::System.Nullable<global::System.Single> _VMTotalMemoryGB;
        partial void OnVMTotalMemoryGBChanging(global::System.Nullable<global::System.Single> value);
        partial void OnVMTotalMemoryGBChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int64> VMTotalStorageGB
        {
            get
            {
                return this._VMTotalStorageGB;
            }
            set
            {
                this.OnVMTotalStorageGBChanging(value);
                this.ReportPropertyChanging("VMTotalStorageGB");
                this._VMTotalStorageGB = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VMTotalStorageGB");
                this.OnVMTotalStorageGBChanged();
            }
        }
        private global::System.Nullable<global::System.Int64> _VMTotalStorageGB;
        partial void OnVMTotalStorageGBChanging(global::System.Nullable<global::System.Int64> value);
        partial void OnVMTotalStorageGBChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String MachineType
        {
            get
            {
                return this._MachineType;
            }
            set
            {
                this.OnMachineTypeChanging(value);
                this.ReportPropertyChanging("MachineType");
                this._MachineType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("MachineType");
                this.OnMachineTypeChanged();
            }
        }
        private global::System.String _MachineType;
        partial void OnMachineTypeChanging(global::System.String value);
        partial void OnMachineTypeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String BlueprintName
        {
            get
            {
                return this._BlueprintName;
            }
            set
            {
                this.OnBlueprintNameChanging(value);
                this.ReportPropertyChanging("BlueprintName");
                this._BlueprintName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("BlueprintName");
                this.OnBlueprintNameChanged();
            }
        }
        private global::System.String _BlueprintName;
        partial void OnBlueprintNameChanging(global::System.String value);
        partial void OnBlueprintNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UserName
        {
            get
            {
                return this._UserName;
            }
            set
            {
                this.OnUserNameChanging(value);
                this.ReportPropertyChanging("UserName");
                this._UserName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UserName");
                this.OnUserNameChanged();
            }
        }
        private global::System.String _UserName;
        partial void OnUserNameChanging(global::System.String value);
        partial void OnUserNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String HostName
        {
            get
            {
                return this._HostName;
            }
            set
            {
                this.OnHostNameChanging(value);
                this.ReportPropertyChanging("HostName");
                this._HostName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("HostName");
                this.OnHostNameChanged();
            }
        }
        private global::System.String _HostName;
        partial void OnHostNameChanging(global::System.String value);
        partial void OnHostNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String GroupName
        {
            get
            {
                return this._GroupName;
            }
            set
            {
                this.OnGroupNameChanging(value);
                this.ReportPropertyChanging("GroupName");
                this._GroupName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("GroupName");
                this.OnGroupNameChanged();
            }
        }
        private global::System.String _GroupName;
        partial void OnGroupNameChanging(global::System.String value);
        partial void OnGroupNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ReservationName
        {
            get
            {
                return this._ReservationName;
            }
            set
            {
                this.OnReservationNameChanging(value);
                this.ReportPropertyChanging("ReservationName");
                this._ReservationName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ReservationName");
                this.OnReservationNameChanged();
            }
        }
        private global::System.String _ReservationName;
        partial void OnReservationNameChanging(global::System.String value);
        partial void OnReservationNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EndpointName
        {
            get
            {
                return this._EndpointName;
            }
            set
            {
                this.OnEndpointNameChanging(value);
                this.ReportPropertyChanging("EndpointName");
                this._EndpointName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EndpointName");
                this.OnEndpointNameChanged();
            }
        }
        private global::System.String _EndpointName;
        partial void OnEndpointNameChanging(global::System.String value);
        partial void OnEndpointNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EndpointInterfaceType
        {
            get
            {
                return this._EndpointInterfaceType;
            }
            set
            {
                this.OnEndpointInterfaceTypeChanging(value);
                this.ReportPropertyChanging("EndpointInterfaceType");
                this._EndpointInterfaceType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EndpointInterfaceType");
                this.OnEndpointInterfaceTypeChanged();
            }
        }
        private global::System.String _EndpointInterfaceType;
        partial void OnEndpointInterfaceTypeChanging(global::System.String value);
        partial void OnEndpointInterfaceTypeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CostProfileName
        {
            get
            {
                return this._CostProfileName;
            }
            set
            {
                this.OnCostProfileNameChanging(value);
                this.ReportPropertyChanging("CostProfileName");
                this._CostProfileName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CostProfileName");
                this.OnCostProfileNameChanged();
            }
        }
        private global::System.String _CostProfileName;
        partial void OnCostProfileNameChanging(global::System.String value);
        partial void OnCostProfileNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String StoragePathsSummary
        {
            get
            {
                return this._StoragePathsSummary;
            }
            set
            {
                this.OnStoragePathsSummaryChanging(value);
                this.ReportPropertyChanging("StoragePathsSummary");
                this._StoragePathsSummary = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("StoragePathsSummary");
                this.OnStoragePathsSummaryChanged();
            }
        }
        private global::System.String _StoragePathsSummary;
        partial void OnStoragePathsSummaryChanging(global::System.String value);
        partial void OnStoragePathsSummaryChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String InterfaceDisplayName
        {
            get
            {
                return this._InterfaceDisplayName;
            }
            set
            {
                this.OnInterfaceDisplayNameChanging(value);
                this.ReportPropertyChanging("InterfaceDisplayName");
                this._InterfaceDisplayName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("InterfaceDisplayName");
                this.OnInterfaceDisplayNameChanged();
            }
        }
        private global::System.String _InterfaceDisplayName;
        partial void OnInterfaceDisplayNameChanging(global::System.String value);
        partial void OnInterfaceDisplayNameChanged();

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "VirtualMachine_VirtualMachineExt", "VirtualMachine")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::WellaNor.ManagementModel.VirtualMachine VirtualMachine
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::WellaNor.ManagementModel.VirtualMachine>("WellaNor.ManagementModel.VirtualMachine_VirtualMachineExt", "VirtualMachine").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::WellaNor.ManagementModel.VirtualMachine>("WellaNor.ManagementModel.VirtualMachine_VirtualMachineExt", "VirtualMachine").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::WellaNor.ManagementModel.VirtualMachine> VirtualMachineReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::WellaNor.ManagementModel.VirtualMachine>("WellaNor.ManagementModel.VirtualMachine_VirtualMachineExt", "VirtualMachine");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::WellaNor.ManagementModel.VirtualMachine>("WellaNor.ManagementModel.VirtualMachine_VirtualMachineExt", "VirtualMachine", value);
                }
            }
        }

        #endregion

    }
}
#pragma warning restore 1591
