namespace WellaNor.TestModel
{
    using System.Data.Services.Common;
    using System.Runtime.Serialization;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    
    
    /// <summary>
    /// There are no comments for WellaNor.TestModelMachine in the schema.
    /// </summary>
    [GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    [Serializable()]
    [DataServiceKeyAttribute("MachineId")]
    [DataContractAttribute(IsReference=true)]
    public class Machine : INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// There are no comments for MachineName in the schema.
        /// </summary>
        [DataMemberAttribute()]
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
        private string _MachineName;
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
        /// There are no comments for MachineId in the schema.
        /// </summary>
        [DataMemberAttribute()]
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
        private int _MachineId;
        #endregion
        #region Navigation Properties
        /// <summary>
        /// There are no comments for MachineReservation in the schema.
        /// </summary>
        [DataMemberAttribute()]
        public MachineReservation MachineReservation
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for MachineInstance in the schema.
        /// </summary>
        [DataMemberAttribute()]
        public MachineInstance MachineInstance
        {
            get;
            set;
        }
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
