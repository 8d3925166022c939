namespace WellaNor.TestModel
{
    using System.Data.Services.Common;
    using System.Runtime.Serialization;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    
    
    /// <summary>
    /// There are no comments for WellaNor.TestModelMachineGroup in the schema.
    /// </summary>
    [GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    [Serializable()]
    [DataServiceKeyAttribute("MachineGroupName")]
    [DataContractAttribute(IsReference=true)]
    public class MachineGroup : INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// There are no comments for MachineGroupName in the schema.
        /// </summary>
        [DataMemberAttribute()]
        public string MachineGroupName
        {
            get
            {
                return _MachineGroupName;
            }
            set
            {
                if (_MachineGroupName != value)
                {
                    _MachineGroupName = value;
                    OnPropertyChanged("MachineGroupName");
                }
            }
        }
        private string _MachineGroupName;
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
        /// There are no comments for ManagedSystemSchema in the schema.
        /// </summary>
        [DataMemberAttribute()]
        public ManagedSystemSchema ManagedSystemSchema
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
