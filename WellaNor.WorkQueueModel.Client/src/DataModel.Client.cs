#pragma warning disable 1591

namespace WellaNor.WorkQueueModel
{
    using System.Data.Services.Client;
    using System.Data.Services.Common;
    using System;
    
    /// <summary>
    /// There are no comments for WellaNor.WorkQueueModel.BulkImportDetail in the schema.
    /// </summary>
    /// <KeyProperties>
    /// Id, WorkQueueId, Machine, MachineType
    /// </KeyProperties>
    [DataServiceKey("Id", "WorkQueueId", "Machine", "MachineType")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    [Serializable()]
    public class BulkImportDetail : System.ComponentModel.INotifyPropertyChanged
    {
        private int _Id;
        private int _WorkQueueId;
        private string _Machine;
        private byte _MachineType;
        private string _Reservation;
        private string _Storage;
        private string _Blueprint;
        private string _Owner;
        private string _Status;
        
        /// <summary>
        /// There are no comments for Id in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if ((this._Id != value))
                {
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for WorkQueueId in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int WorkQueueId
        {
            get
            {
                return this._WorkQueueId;
            }
            set
            {
                if ((this._WorkQueueId != value))
                {
                    this._WorkQueueId = value;
                    this.OnPropertyChanged("WorkQueueId");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for Machine in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Machine
        {
            get
            {
                return this._Machine;
            }
            set
            {
                if ((this._Machine != value))
                {
                    this._Machine = value;
                    this.OnPropertyChanged("Machine");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for MachineType in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte MachineType
        {
            get
            {
                return this._MachineType;
            }
            set
            {
                if ((this._MachineType != value))
                {
                    this._MachineType = value;
                    this.OnPropertyChanged("MachineType");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for Reservation in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Reservation
        {
            get
            {
                return this._Reservation;
            }
            set
            {
                if ((this._Reservation != value))
                {
                    this._Reservation = value;
                    this.OnPropertyChanged("Reservation");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for Storage in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Storage
        {
            get
            {
                return this._Storage;
            }
            set
            {
                if ((this._Storage != value))
                {
                    this._Storage = value;
                    this.OnPropertyChanged("Storage");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for Blueprint in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Blueprint
        {
            get
            {
                return this._Blueprint;
            }
            set
            {
                if ((this._Blueprint != value))
                {
                    this._Blueprint = value;
                    this.OnPropertyChanged("Blueprint");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for Owner in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Owner
        {
            get
            {
                return this._Owner;
            }
            set
            {
                if ((this._Owner != value))
                {
                    this._Owner = value;
                    this.OnPropertyChanged("Owner");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for Status in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                if ((this._Status != value))
                {
                    this._Status = value;
                    this.OnPropertyChanged("Status");
                }
            }
        }
        
        private System.ComponentModel.PropertyChangedEventHandler _PropertyChanged;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                System.ComponentModel.PropertyChangedEventHandler handler;
                System.ComponentModel.PropertyChangedEventHandler localValue = _PropertyChanged;
                do
                {
                    handler = localValue;
                    System.ComponentModel.PropertyChangedEventHandler updatedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(handler, value)));
                    localValue = System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, updatedHandler, handler);
                }
                while ((localValue != handler));
            }
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler handler;
                System.ComponentModel.PropertyChangedEventHandler localValue = _PropertyChanged;
                do
                {
                    handler = localValue;
                    System.ComponentModel.PropertyChangedEventHandler updatedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(handler, value)));
                    localValue = System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, updatedHandler, handler);
                }
                while ((localValue != handler));
            }
        }
        
        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler handler = this._PropertyChanged;
            if ((handler != null))
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// There are no comments for WellaNor.WorkQueueModel.WorkQueueElementProperty in the schema.
    /// </summary>
    /// <KeyProperties>
    /// Id
    /// </KeyProperties>
    [DataServiceKey("Id")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    [Serializable()]
    public class WorkQueueElementProperty : System.ComponentModel.INotifyPropertyChanged
    {
        private int _Id;
        private string _Name;
        private string _Value;
        private bool _IsHidden;
        private bool _IsRuntime;
        private bool _IsEncrypted;
        private int _WorkQueueElementId;
        
        /// <summary>
        /// There are no comments for Id in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if ((this._Id != value))
                {
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for Name in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if ((this._Name != value))
                {
                    this._Name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for Value in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                if ((this._Value != value))
                {
                    this._Value = value;
                    this.OnPropertyChanged("Value");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for IsHidden in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsHidden
        {
            get
            {
                return this._IsHidden;
            }
            set
            {
                if ((this._IsHidden != value))
                {
                    this._IsHidden = value;
                    this.OnPropertyChanged("IsHidden");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for IsRuntime in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRuntime
        {
            get
            {
                return this._IsRuntime;
            }
            set
            {
                if ((this._IsRuntime != value))
                {
                    this._IsRuntime = value;
                    this.OnPropertyChanged("IsRuntime");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for IsEncrypted in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEncrypted
        {
            get
            {
                return this._IsEncrypted;
            }
            set
            {
                if ((this._IsEncrypted != value))
                {
                    this._IsEncrypted = value;
                    this.OnPropertyChanged("IsEncrypted");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for WorkQueueElementId in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int WorkQueueElementId
        {
            get
            {
                return this._WorkQueueElementId;
            }
            set
            {
                if ((this._WorkQueueElementId != value))
                {
                    this._WorkQueueElementId = value;
                    this.OnPropertyChanged("WorkQueueElementId");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for WorkQueueElement in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WorkQueueElement WorkQueueElement
        {
            get;
            set;
        }
        private System.ComponentModel.PropertyChangedEventHandler _PropertyChanged;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                System.ComponentModel.PropertyChangedEventHandler handler;
                System.ComponentModel.PropertyChangedEventHandler localValue = _PropertyChanged;
                do
                {
                    handler = localValue;
                    System.ComponentModel.PropertyChangedEventHandler updatedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(handler, value)));
                    localValue = System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, updatedHandler, handler);
                }
                while ((localValue != handler));
            }
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler handler;
                System.ComponentModel.PropertyChangedEventHandler localValue = _PropertyChanged;
                do
                {
                    handler = localValue;
                    System.ComponentModel.PropertyChangedEventHandler updatedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(handler, value)));
                    localValue = System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, updatedHandler, handler);
                }
                while ((localValue != handler));
            }
        }
        
        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler handler = this._PropertyChanged;
            if ((handler != null))
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// There are no comments for WellaNor.WorkQueueModel.WorkQueueElement in the schema.
    /// </summary>
    /// <KeyProperties>
    /// Id
    /// </KeyProperties>
    [DataServiceKey("Id")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    [Serializable()]
    public class WorkQueueElement : System.ComponentModel.INotifyPropertyChanged
    {
        private System.Collections.ObjectModel.Collection<WellaNor.WorkQueueModel.WorkQueueElementProperty> _WorkQueueElementProperties = new System.Collections.ObjectModel.Collection<WellaNor.WorkQueueModel.WorkQueueElementProperty>();
        
        private int _Id;
        private string _EntityId;
        private string _Status;
        private int _Priority;
        private int _WorkQueueId;
        private System.DateTime _TimeStamp;
        
        /// <summary>
        /// There are no comments for Id in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if ((this._Id != value))
                {
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for EntityId in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EntityId
        {
            get
            {
                return this._EntityId;
            }
            set
            {
                if ((this._EntityId != value))
                {
                    this._EntityId = value;
                    this.OnPropertyChanged("EntityId");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for Status in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                if ((this._Status != value))
                {
                    this._Status = value;
                    this.OnPropertyChanged("Status");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for Priority in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Priority
        {
            get
            {
                return this._Priority;
            }
            set
            {
                if ((this._Priority != value))
                {
                    this._Priority = value;
                    this.OnPropertyChanged("Priority");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for WorkQueueId in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int WorkQueueId
        {
            get
            {
                return this._WorkQueueId;
            }
            set
            {
                if ((this._WorkQueueId != value))
                {
                    this._WorkQueueId = value;
                    this.OnPropertyChanged("WorkQueueId");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for TimeStamp in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime TimeStamp
        {
            get
            {
                return this._TimeStamp;
            }
            set
            {
                if ((this._TimeStamp != value))
                {
                    this._TimeStamp = value;
                    this.OnPropertyChanged("TimeStamp");
                }
            }
        }
        
        /// <summary>
        /// There are no comments for WorkQueueElementProperties in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.Collection<WellaNor.WorkQueueModel.WorkQueueElementProperty> WorkQueueElementProperties
        {
            get
            {
                return this._WorkQueueElementProperties;
            }
            set
            {
                if ((value != null))
                {
                    this._WorkQueueElementProperties = value;
                }
            }
        }
        
        /// <summary>
        /// There are no comments for WorkQueue in the schema.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WorkQueue WorkQueue
        {
            get;
            set;
        }
        private System.ComponentModel.PropertyChangedEventHandler _PropertyChanged;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                System.ComponentModel.PropertyChangedEventHandler handler;
                System.ComponentModel.PropertyChangedEventHandler localValue = _PropertyChanged;
                do
                {
                    handler = localValue;
                    System.ComponentModel.PropertyChangedEventHandler updatedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(handler, value)));
                    localValue = System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, updatedHandler, handler);
                }
                while ((localValue != handler));
            }
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler handler;
                System.ComponentModel.PropertyChangedEventHandler localValue = _PropertyChanged;
                do
                {
                    handler = localValue;
                    System.ComponentModel.PropertyChangedEventHandler updatedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(handler, value)));
                    localValue = System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, updatedHandler, handler);
                }
                while ((localValue != handler));
            }
        }
        
        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler handler = this._PropertyChanged;
            if ((handler != null))
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
