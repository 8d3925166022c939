namespace WellaNor.TestModel
{
    using System.Data.Services.Common;
    using System.Runtime.Serialization;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    
    
    /// <summary>
    /// There are no comments for WellaNor.TestModelBuildProfile in the schema.
    /// </summary>
    [GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    [Serializable()]
    [DataServiceKeyAttribute("BuildProfileId")]
    [DataContractAttribute(IsReference=true)]
    public class BuildProfile : INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// There are no comments for BuildProfileName in the schema.
        /// </summary>
        [DataMemberAttribute()]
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
        private string _BuildProfileName;
        /// <summary>
        /// There are no comments for BuildProfileId in the schema.
        /// </summary>
        [DataMemberAttribute()]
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
        private int _BuildProfileId;
        #endregion
        #region Navigation Properties
        /// <summary>
        /// There are no comments for BuildProfileProperties in the schema.
        /// </summary>
        [DataMemberAttribute()]
        public System.Collections.ObjectModel.Collection<BuildProfileProperty> BuildProfileProperties
        {
            get
            {
                return _BuildProfileProperties;
            }
            set
            {
                if (value != null)
                {
                    _BuildProfileProperties = value;
                }
            }
        }
        private System.Collections.ObjectModel.Collection<BuildProfileProperty> _BuildProfileProperties = new System.Collections.ObjectModel.Collection<BuildProfileProperty>();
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
        /// There are no comments for BuildProfileOperations in the schema.
        /// </summary>
        [DataMemberAttribute()]
        public System.Collections.ObjectModel.Collection<BuildProfileOperation> BuildProfileOperations
        {
            get
            {
                return _BuildProfileOperations;
            }
            set
            {
                if (value != null)
                {
                    _BuildProfileOperations = value;
                }
            }
        }
        private System.Collections.ObjectModel.Collection<BuildProfileOperation> _BuildProfileOperations = new System.Collections.ObjectModel.Collection<BuildProfileOperation>();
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
