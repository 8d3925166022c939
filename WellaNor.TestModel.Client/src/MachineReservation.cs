namespace WellaNor.TestModel
{
    using System.Data.Services.Common;
    using System.Runtime.Serialization;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    
    
    /// <summary>
    /// There are no comments for WellaNor.TestModelMachineReservation in the schema.
    /// </summary>
    [GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    [Serializable()]
    [DataServiceKeyAttribute("MachineReservationId")]
    [DataContractAttribute(IsReference=true)]
    public class MachineReservation : INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// There are no comments for MachineReservationName in the schema.
        /// </summary>
        [DataMemberAttribute()]
        public string MachineReservationName
        {
            get
            {
                return _MachineReservationName;
            }
            set
            {
                if (_MachineReservationName != value)
                {
                    _MachineReservationName = value;
                    OnPropertyChanged("MachineReservationName");
                }
            }
        }
        private string _MachineReservationName;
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
        /// There are no comments for Type in the schema.
        /// </summary>
        [DataMemberAttribute()]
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
        private string _Type;
        /// <summary>
        /// There are no comments for MachineReservationId in the schema.
        /// </summary>
        [DataMemberAttribute()]
        public int MachineReservationId
        {
            get
            {
                return _MachineReservationId;
            }
            set
            {
                if (_MachineReservationId != value)
                {
                    _MachineReservationId = value;
                    OnPropertyChanged("MachineReservationId");
                }
            }
        }
        private int _MachineReservationId;
        #endregion
        #region Navigation Properties
        /// <summary>
        /// There are no comments for ProvisioningGroup in the schema.
        /// </summary>
        [DataMemberAttribute()]
        public ProvisioningGroup ProvisioningGroup
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for Machines in the schema.
        /// </summary>
        [DataMemberAttribute()]
        public System.Collections.ObjectModel.Collection<Machine> Machines
        {
            get
            {
                return _Machines;
            }
            set
            {
                if (value != null)
                {
                    _Machines = value;
                }
            }
        }
        private System.Collections.ObjectModel.Collection<Machine> _Machines = new System.Collections.ObjectModel.Collection<Machine>();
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
