namespace WellaNor.TestModel
{
    using System.Data.Services.Common;
    using System.Runtime.Serialization;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    
    
    /// <summary>
    /// There are no comments for WellaNor.TestModelMachineBlueprint in the schema.
    /// </summary>
    [GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    [Serializable()]
    [DataServiceKeyAttribute("MachineBlueprintId")]
    [DataContractAttribute(IsReference=true)]
    public class MachineBlueprint : INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// There are no comments for BlueprintName in the schema.
        /// </summary>
        [DataMemberAttribute()]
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
        private string _BlueprintName;
        /// <summary>
        /// There are no comments for Enabled in the schema.
        /// </summary>
        [DataMemberAttribute()]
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
        private bool _Enabled;
        /// <summary>
        /// There are no comments for BlueprintType in the schema.
        /// </summary>
        [DataMemberAttribute()]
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
        private string _BlueprintType;
        /// <summary>
        /// There are no comments for MachineType in the schema.
        /// </summary>
        [DataMemberAttribute()]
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
        private string _MachineType;
        /// <summary>
        /// There are no comments for LeaseDays in the schema.
        /// </summary>
        [DataMemberAttribute()]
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
        private int _LeaseDays;
        /// <summary>
        /// There are no comments for ArchiveTime in the schema.
        /// </summary>
        [DataMemberAttribute()]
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
        private string _ArchiveTime;
        /// <summary>
        /// There are no comments for Description in the schema.
        /// </summary>
        [DataMemberAttribute()]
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
        private string _Description;
        /// <summary>
        /// There are no comments for Order in the schema.
        /// </summary>
        [DataMemberAttribute()]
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
        private string _Order;
        /// <summary>
        /// There are no comments for ProcessorCount in the schema.
        /// </summary>
        [DataMemberAttribute()]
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
        private int _ProcessorCount;
        /// <summary>
        /// There are no comments for MemoryInMB in the schema.
        /// </summary>
        [DataMemberAttribute()]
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
        private int _MemoryInMB;
        /// <summary>
        /// There are no comments for MasterDiskInGB in the schema.
        /// </summary>
        [DataMemberAttribute()]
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
        private int _MasterDiskInGB;
        /// <summary>
        /// There are no comments for MachineBlueprintId in the schema.
        /// </summary>
        [DataMemberAttribute()]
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
        private int _MachineBlueprintId;
        #endregion
        #region Navigation Properties
        /// <summary>
        /// There are no comments for MachineInstances in the schema.
        /// </summary>
        [DataMemberAttribute()]
        public System.Collections.ObjectModel.Collection<MachineInstance> MachineInstances
        {
            get
            {
                return _MachineInstances;
            }
            set
            {
                if (value != null)
                {
                    _MachineInstances = value;
                }
            }
        }
        private System.Collections.ObjectModel.Collection<MachineInstance> _MachineInstances = new System.Collections.ObjectModel.Collection<MachineInstance>();
        /// <summary>
        /// There are no comments for BuildProfiles in the schema.
        /// </summary>
        [DataMemberAttribute()]
        public System.Collections.ObjectModel.Collection<BuildProfile> BuildProfiles
        {
            get
            {
                return _BuildProfiles;
            }
            set
            {
                if (value != null)
                {
                    _BuildProfiles = value;
                }
            }
        }
        private System.Collections.ObjectModel.Collection<BuildProfile> _BuildProfiles = new System.Collections.ObjectModel.Collection<BuildProfile>();
        /// <summary>
        /// There are no comments for ManagedSystemSchemas in the schema.
        /// </summary>
        [DataMemberAttribute()]
        public System.Collections.ObjectModel.Collection<ManagedSystemSchema> ManagedSystemSchemas
        {
            get
            {
                return _ManagedSystemSchemas;
            }
            set
            {
                if (value != null)
                {
                    _ManagedSystemSchemas = value;
                }
            }
        }
        private System.Collections.ObjectModel.Collection<ManagedSystemSchema> _ManagedSystemSchemas = new System.Collections.ObjectModel.Collection<ManagedSystemSchema>();
        #endregion
        #region INotifyPropertyChanged Members
        /// <summary>
        /// Occurs when the value of a property has changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the PropertyChanged Event
        /// </summary>
        /// <param name="propertyName">The name of the property that changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
