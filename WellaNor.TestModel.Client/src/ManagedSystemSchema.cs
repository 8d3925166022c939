namespace WellaNor.TestModel
{
    using System.Data.Services.Common;
    using System.Runtime.Serialization;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    
    
    /// <summary>
    /// There are no comments for WellaNor.TestModelManagedSystemSchema in the schema.
    /// </summary>
    [GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    [Serializable()]
    [DataServiceKeyAttribute("ManagedSystemSchemaId")]
    [DataContractAttribute(IsReference=true)]
    public class ManagedSystemSchema : INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// There are no comments for ManagedSystemSchemaId in the schema.
        /// </summary>
        [DataMemberAttribute()]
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
        private int _ManagedSystemSchemaId;
        /// <summary>
        /// There are no comments for SchemaName in the schema.
        /// </summary>
        [DataMemberAttribute()]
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
        private string _SchemaName;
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
        #endregion
        #region Navigation Properties
        /// <summary>
        /// There are no comments for MachineGroups in the schema.
        /// </summary>
        [DataMemberAttribute()]
        public System.Collections.ObjectModel.Collection<MachineGroup> MachineGroups
        {
            get
            {
                return _MachineGroups;
            }
            set
            {
                if (value != null)
                {
                    _MachineGroups = value;
                }
            }
        }
        private System.Collections.ObjectModel.Collection<MachineGroup> _MachineGroups = new System.Collections.ObjectModel.Collection<MachineGroup>();
        /// <summary>
        /// There are no comments for MachineBlueprints in the schema.
        /// </summary>
        [DataMemberAttribute()]
        public System.Collections.ObjectModel.Collection<MachineBlueprint> MachineBlueprints
        {
            get
            {
                return _MachineBlueprints;
            }
            set
            {
                if (value != null)
                {
                    _MachineBlueprints = value;
                }
            }
        }
        private System.Collections.ObjectModel.Collection<MachineBlueprint> _MachineBlueprints = new System.Collections.ObjectModel.Collection<MachineBlueprint>();
        /// <summary>
        /// There are no comments for ManagedSystemSchemaOperations in the schema.
        /// </summary>
        [DataMemberAttribute()]
        public System.Collections.ObjectModel.Collection<ManagedSystemSchemaOperation> ManagedSystemSchemaOperations
        {
            get
            {
                return _ManagedSystemSchemaOperations;
            }
            set
            {
                if (value != null)
                {
                    _ManagedSystemSchemaOperations = value;
                }
            }
        }
        private System.Collections.ObjectModel.Collection<ManagedSystemSchemaOperation> _ManagedSystemSchemaOperations = new System.Collections.ObjectModel.Collection<ManagedSystemSchemaOperation>();
        /// <summary>
        /// There are no comments for ProvisioningGroups in the schema.
        /// </summary>
        [DataMemberAttribute()]
        public System.Collections.ObjectModel.Collection<ProvisioningGroup> ProvisioningGroups
        {
            get
            {
                return _ProvisioningGroups;
            }
            set
            {
                if (value != null)
                {
                    _ProvisioningGroups = value;
                }
            }
        }
        private System.Collections.ObjectModel.Collection<ProvisioningGroup> _ProvisioningGroups = new System.Collections.ObjectModel.Collection<ProvisioningGroup>();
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
