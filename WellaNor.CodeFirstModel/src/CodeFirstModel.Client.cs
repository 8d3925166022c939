namespace WellaNor.CodeFirstModel
{
    using WellaNor.CodeFirstModel;
	using System;
	using System.ComponentModel;
    using System.Runtime.Serialization;

	[Serializable()]
	[DataContract(IsReference=true)]
	[System.Data.Services.Common.DataServiceKey("MachineId")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
	public class Machine : INotifyPropertyChanged
	{
		
		#region Primitive Properties
		
		private int _MachineId;
		[DataMember()]
		public int MachineId
		{
			get
			{
				return _MachineId;
			}
			set
			{
				if (_MachineId != value)
				{					
					_MachineId = value;
					OnPropertyChanged("MachineId");
				}
			}
		}
		
		private string _MachineName;
		[DataMember()]
		public string MachineName
		{
			get
			{
				return _MachineName;
			}
			set
			{
				if (_MachineName != value)
				{					
					_MachineName = value;
					OnPropertyChanged("MachineName");
				}
			}
		}
		
		private int _ProcessorCount;
		[DataMember()]
		public int ProcessorCount
		{
			get
			{
				return _ProcessorCount;
			}
			set
			{
				if (_ProcessorCount != value)
				{					
					_ProcessorCount = value;
					OnPropertyChanged("ProcessorCount");
				}
			}
		}
		
		private int _MemoryInMB;
		[DataMember()]
		public int MemoryInMB
		{
			get
			{
				return _MemoryInMB;
			}
			set
			{
				if (_MemoryInMB != value)
				{					
					_MemoryInMB = value;
					OnPropertyChanged("MemoryInMB");
				}
			}
		}
		
		private int _MasterDiskInGB;
		[DataMember()]
		public int MasterDiskInGB
		{
			get
			{
				return _MasterDiskInGB;
			}
			set
			{
				if (_MasterDiskInGB != value)
				{					
					_MasterDiskInGB = value;
					OnPropertyChanged("MasterDiskInGB");
				}
			}
		}
		#endregion

		#region  Navigation Properties
		
		[DataMember()]
		public MachineReservation MachineReservation
		{
			get;
			set;
		}

		[DataMember()]
		public MachineInstance MachineInstance
		{
			get;
			set;
		}
		#endregion
		
		#region INotifyPropertyChanged
		
		public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
		
		#endregion
	}
	
	[Serializable()]
	[DataContract(IsReference=true)]
	[System.Data.Services.Common.DataServiceKey("MachineInstanceId")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
	public class MachineInstance : INotifyPropertyChanged
	{
		
		#region Primitive Properties
		
		private int _MachineInstanceId;
		[DataMember()]
		public int MachineInstanceId
		{
			get
			{
				return _MachineInstanceId;
			}
			set
			{
				if (_MachineInstanceId != value)
				{					
					_MachineInstanceId = value;
					OnPropertyChanged("MachineInstanceId");
				}
			}
		}
		
		private string _MachineInstanceName;
		[DataMember()]
		public string MachineInstanceName
		{
			get
			{
				return _MachineInstanceName;
			}
			set
			{
				if (_MachineInstanceName != value)
				{					
					_MachineInstanceName = value;
					OnPropertyChanged("MachineInstanceName");
				}
			}
		}
		
		private string _State;
		[DataMember()]
		public string State
		{
			get
			{
				return _State;
			}
			set
			{
				if (_State != value)
				{					
					_State = value;
					OnPropertyChanged("State");
				}
			}
		}
		
		private string _Owner;
		[DataMember()]
		public string Owner
		{
			get
			{
				return _Owner;
			}
			set
			{
				if (_Owner != value)
				{					
					_Owner = value;
					OnPropertyChanged("Owner");
				}
			}
		}
		
		private string _MachineType;
		[DataMember()]
		public string MachineType
		{
			get
			{
				return _MachineType;
			}
			set
			{
				if (_MachineType != value)
				{					
					_MachineType = value;
					OnPropertyChanged("MachineType");
				}
			}
		}
		
		private System.DateTime _Expires;
		[DataMember()]
		public System.DateTime Expires
		{
			get
			{
				return _Expires;
			}
			set
			{
				if (_Expires != value)
				{					
					_Expires = value;
					OnPropertyChanged("Expires");
				}
			}
		}
		#endregion

		#region  Navigation Properties
		
		[DataMember()]
		public MachineBlueprint MachineBlueprint
		{
			get;
			set;
		}

		[DataMember()]
		public Machine Machine
		{
			get;
			set;
		}

		[DataMember()]
		public MachineGroup MachineGroup
		{
			get;
			set;
		}
		#endregion
		
		#region INotifyPropertyChanged
		
		public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
		
		#endregion
	}
	
	[Serializable()]
	[DataContract(IsReference=true)]
	[System.Data.Services.Common.DataServiceKey("MachineBlueprintId")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
	public class MachineBlueprint : INotifyPropertyChanged
	{
		
		#region Primitive Properties
		
		private int _MachineBlueprintId;
		[DataMember()]
		public int MachineBlueprintId
		{
			get
			{
				return _MachineBlueprintId;
			}
			set
			{
				if (_MachineBlueprintId != value)
				{					
					_MachineBlueprintId = value;
					OnPropertyChanged("MachineBlueprintId");
				}
			}
		}
		
		private string _BlueprintName;
		[DataMember()]
		public string BlueprintName
		{
			get
			{
				return _BlueprintName;
			}
			set
			{
				if (_BlueprintName != value)
				{					
					_BlueprintName = value;
					OnPropertyChanged("BlueprintName");
				}
			}
		}
		
		private bool _Enabled;
		[DataMember()]
		public bool Enabled
		{
			get
			{
				return _Enabled;
			}
			set
			{
				if (_Enabled != value)
				{					
					_Enabled = value;
					OnPropertyChanged("Enabled");
				}
			}
		}
		
		private string _BlueprintType;
		[DataMember()]
		public string BlueprintType
		{
			get
			{
				return _BlueprintType;
			}
			set
			{
				if (_BlueprintType != value)
				{					
					_BlueprintType = value;
					OnPropertyChanged("BlueprintType");
				}
			}
		}
		
		private string _MachineType;
		[DataMember()]
		public string MachineType
		{
			get
			{
				return _MachineType;
			}
			set
			{
				if (_MachineType != value)
				{					
					_MachineType = value;
					OnPropertyChanged("MachineType");
				}
			}
		}
		
		private int _LeaseDays;
		[DataMember()]
		public int LeaseDays
		{
			get
			{
				return _LeaseDays;
			}
			set
			{
				if (_LeaseDays != value)
				{					
					_LeaseDays = value;
					OnPropertyChanged("LeaseDays");
				}
			}
		}
		
		private string _ArchiveTime;
		[DataMember()]
		public string ArchiveTime
		{
			get
			{
				return _ArchiveTime;
			}
			set
			{
				if (_ArchiveTime != value)
				{					
					_ArchiveTime = value;
					OnPropertyChanged("ArchiveTime");
				}
			}
		}
		
		private string _Description;
		[DataMember()]
		public string Description
		{
			get
			{
				return _Description;
			}
			set
			{
				if (_Description != value)
				{					
					_Description = value;
					OnPropertyChanged("Description");
				}
			}
		}
		
		private string _Order;
		[DataMember()]
		public string Order
		{
			get
			{
				return _Order;
			}
			set
			{
				if (_Order != value)
				{					
					_Order = value;
					OnPropertyChanged("Order");
				}
			}
		}
		
		private int _ProcessorCount;
		[DataMember()]
		public int ProcessorCount
		{
			get
			{
				return _ProcessorCount;
			}
			set
			{
				if (_ProcessorCount != value)
				{					
					_ProcessorCount = value;
					OnPropertyChanged("ProcessorCount");
				}
			}
		}
		
		private int _MemoryInMB;
		[DataMember()]
		public int MemoryInMB
		{
			get
			{
				return _MemoryInMB;
			}
			set
			{
				if (_MemoryInMB != value)
				{					
					_MemoryInMB = value;
					OnPropertyChanged("MemoryInMB");
				}
			}
		}
		
		private int _MasterDiskInGB;
		[DataMember()]
		public int MasterDiskInGB
		{
			get
			{
				return _MasterDiskInGB;
			}
			set
			{
				if (_MasterDiskInGB != value)
				{					
					_MasterDiskInGB = value;
					OnPropertyChanged("MasterDiskInGB");
				}
			}
		}
		#endregion

		#region  Navigation Properties
		
		private System.Collections.ObjectModel.Collection<MachineInstance> _MachineInstances = new System.Collections.ObjectModel.Collection<MachineInstance>();
		[DataMember()]
		public System.Collections.ObjectModel.Collection<MachineInstance> MachineInstances
		{
			get
			{
				return _MachineInstances;
			}
			set
			{
				if(value != null)		_MachineInstances = value;
			}
		}

		private System.Collections.ObjectModel.Collection<BuildProfile> _BuildProfiles = new System.Collections.ObjectModel.Collection<BuildProfile>();
		[DataMember()]
		public System.Collections.ObjectModel.Collection<BuildProfile> BuildProfiles
		{
			get
			{
				return _BuildProfiles;
			}
			set
			{
				if(value != null)		_BuildProfiles = value;
			}
		}

		private System.Collections.ObjectModel.Collection<ManagedSystemSchema> _ManagedSystemSchemas = new System.Collections.ObjectModel.Collection<ManagedSystemSchema>();
		[DataMember()]
		public System.Collections.ObjectModel.Collection<ManagedSystemSchema> ManagedSystemSchemas
		{
			get
			{
				return _ManagedSystemSchemas;
			}
			set
			{
				if(value != null)		_ManagedSystemSchemas = value;
			}
		}
		#endregion
		
		#region INotifyPropertyChanged
		
		public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
		
		#endregion
	}
	
	[Serializable()]
	[DataContract(IsReference=true)]
	[System.Data.Services.Common.DataServiceKey("BuildProfileId")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
	public class BuildProfile : INotifyPropertyChanged
	{
		
		#region Primitive Properties
		
		private int _BuildProfileId;
		[DataMember()]
		public int BuildProfileId
		{
			get
			{
				return _BuildProfileId;
			}
			set
			{
				if (_BuildProfileId != value)
				{					
					_BuildProfileId = value;
					OnPropertyChanged("BuildProfileId");
				}
			}
		}
		
		private string _BuildProfileName;
		[DataMember()]
		public string BuildProfileName
		{
			get
			{
				return _BuildProfileName;
			}
			set
			{
				if (_BuildProfileName != value)
				{					
					_BuildProfileName = value;
					OnPropertyChanged("BuildProfileName");
				}
			}
		}
		#endregion

		#region  Navigation Properties
		
		private System.Collections.ObjectModel.Collection<BuildProfileProperty> _BuildProfileProperties = new System.Collections.ObjectModel.Collection<BuildProfileProperty>();
		[DataMember()]
		public System.Collections.ObjectModel.Collection<BuildProfileProperty> BuildProfileProperties
		{
			get
			{
				return _BuildProfileProperties;
			}
			set
			{
				if(value != null)		_BuildProfileProperties = value;
			}
		}

		private System.Collections.ObjectModel.Collection<MachineBlueprint> _MachineBlueprints = new System.Collections.ObjectModel.Collection<MachineBlueprint>();
		[DataMember()]
		public System.Collections.ObjectModel.Collection<MachineBlueprint> MachineBlueprints
		{
			get
			{
				return _MachineBlueprints;
			}
			set
			{
				if(value != null)		_MachineBlueprints = value;
			}
		}

		private System.Collections.ObjectModel.Collection<BuildProfileOperation> _BuildProfileOperations = new System.Collections.ObjectModel.Collection<BuildProfileOperation>();
		[DataMember()]
		public System.Collections.ObjectModel.Collection<BuildProfileOperation> BuildProfileOperations
		{
			get
			{
				return _BuildProfileOperations;
			}
			set
			{
				if(value != null)		_BuildProfileOperations = value;
			}
		}
		#endregion
		
		#region INotifyPropertyChanged
		
		public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
		
		#endregion
	}
	
	[Serializable()]
	[DataContract(IsReference=true)]
	[System.Data.Services.Common.DataServiceKey(new string[] { "PropertyName","BuildProfileId"})]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
	public class BuildProfileProperty : INotifyPropertyChanged
	{
		
		#region Primitive Properties
		
		private string _PropertyName;
		[DataMember()]
		public string PropertyName
		{
			get
			{
				return _PropertyName;
			}
			set
			{
				if (_PropertyName != value)
				{					
					_PropertyName = value;
					OnPropertyChanged("PropertyName");
				}
			}
		}
		
		private int _BuildProfileId;
		[DataMember()]
		public int BuildProfileId
		{
			get
			{
				return _BuildProfileId;
			}
			set
			{
				if (_BuildProfileId != value)
				{					
					_BuildProfileId = value;
					OnPropertyChanged("BuildProfileId");
				}
			}
		}
		
		private string _Value;
		[DataMember()]
		public string Value
		{
			get
			{
				return _Value;
			}
			set
			{
				if (_Value != value)
				{					
					_Value = value;
					OnPropertyChanged("Value");
				}
			}
		}
		
		private string _Type;
		[DataMember()]
		public string Type
		{
			get
			{
				return _Type;
			}
			set
			{
				if (_Type != value)
				{					
					_Type = value;
					OnPropertyChanged("Type");
				}
			}
		}
		#endregion

		#region  Navigation Properties
		
		[DataMember()]
		public BuildProfile BuildProfile
		{
			get;
			set;
		}
		#endregion
		
		#region INotifyPropertyChanged
		
		public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
		
		#endregion
	}
	
	[Serializable()]
	[DataContract(IsReference=true)]
	[System.Data.Services.Common.DataServiceKey("OperationName")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
	public class BuildProfileOperation : INotifyPropertyChanged
	{
		
		#region Primitive Properties
		
		private string _OperationName;
		[DataMember()]
		public string OperationName
		{
			get
			{
				return _OperationName;
			}
			set
			{
				if (_OperationName != value)
				{					
					_OperationName = value;
					OnPropertyChanged("OperationName");
				}
			}
		}
		
		private string _DisplayName;
		[DataMember()]
		public string DisplayName
		{
			get
			{
				return _DisplayName;
			}
			set
			{
				if (_DisplayName != value)
				{					
					_DisplayName = value;
					OnPropertyChanged("DisplayName");
				}
			}
		}
		
		private string _WorkflowName;
		[DataMember()]
		public string WorkflowName
		{
			get
			{
				return _WorkflowName;
			}
			set
			{
				if (_WorkflowName != value)
				{					
					_WorkflowName = value;
					OnPropertyChanged("WorkflowName");
				}
			}
		}
		#endregion

		#region  Navigation Properties
		
		[DataMember()]
		public BuildProfile BuildProfile
		{
			get;
			set;
		}
		#endregion
		
		#region INotifyPropertyChanged
		
		public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
		
		#endregion
	}
	
	[Serializable()]
	[DataContract(IsReference=true)]
	[System.Data.Services.Common.DataServiceKey("ManagedSystemSchemaId")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
	public class ManagedSystemSchema : INotifyPropertyChanged
	{
		
		#region Primitive Properties
		
		private int _ManagedSystemSchemaId;
		[DataMember()]
		public int ManagedSystemSchemaId
		{
			get
			{
				return _ManagedSystemSchemaId;
			}
			set
			{
				if (_ManagedSystemSchemaId != value)
				{					
					_ManagedSystemSchemaId = value;
					OnPropertyChanged("ManagedSystemSchemaId");
				}
			}
		}
		
		private string _SchemaName;
		[DataMember()]
		public string SchemaName
		{
			get
			{
				return _SchemaName;
			}
			set
			{
				if (_SchemaName != value)
				{					
					_SchemaName = value;
					OnPropertyChanged("SchemaName");
				}
			}
		}
		
		private bool _Enabled;
		[DataMember()]
		public bool Enabled
		{
			get
			{
				return _Enabled;
			}
			set
			{
				if (_Enabled != value)
				{					
					_Enabled = value;
					OnPropertyChanged("Enabled");
				}
			}
		}
		#endregion

		#region  Navigation Properties
		
		private System.Collections.ObjectModel.Collection<MachineGroup> _MachineGroups = new System.Collections.ObjectModel.Collection<MachineGroup>();
		[DataMember()]
		public System.Collections.ObjectModel.Collection<MachineGroup> MachineGroups
		{
			get
			{
				return _MachineGroups;
			}
			set
			{
				if(value != null)		_MachineGroups = value;
			}
		}

		private System.Collections.ObjectModel.Collection<MachineBlueprint> _MachineBlueprints = new System.Collections.ObjectModel.Collection<MachineBlueprint>();
		[DataMember()]
		public System.Collections.ObjectModel.Collection<MachineBlueprint> MachineBlueprints
		{
			get
			{
				return _MachineBlueprints;
			}
			set
			{
				if(value != null)		_MachineBlueprints = value;
			}
		}

		private System.Collections.ObjectModel.Collection<ManagedSystemSchemaOperation> _ManagedSystemSchemaOperations = new System.Collections.ObjectModel.Collection<ManagedSystemSchemaOperation>();
		[DataMember()]
		public System.Collections.ObjectModel.Collection<ManagedSystemSchemaOperation> ManagedSystemSchemaOperations
		{
			get
			{
				return _ManagedSystemSchemaOperations;
			}
			set
			{
				if(value != null)		_ManagedSystemSchemaOperations = value;
			}
		}

		private System.Collections.ObjectModel.Collection<ProvisioningGroup> _ProvisioningGroups = new System.Collections.ObjectModel.Collection<ProvisioningGroup>();
		[DataMember()]
		public System.Collections.ObjectModel.Collection<ProvisioningGroup> ProvisioningGroups
		{
			get
			{
				return _ProvisioningGroups;
			}
			set
			{
				if(value != null)		_ProvisioningGroups = value;
			}
		}
		#endregion
		
		#region INotifyPropertyChanged
		
		public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
		
		#endregion
	}
}
