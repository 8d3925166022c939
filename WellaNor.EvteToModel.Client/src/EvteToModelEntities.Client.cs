namespace WellaNor.EvteToModel
{
    using System;

    /// <summary>
    /// There are no comments for WellaNor.EvteToModel.EvteToModelEntities in the schema.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Repository.Reposvcutil", "5.2.0.0")]
    public partial class EvteToModelEntities : global::WellaNor.Repository.RepositoryServiceContext
    {
        /// <summary>
        /// These names must match the entity set names the service exposes. Each query property and
        /// its AddTo method use the same constant, so one edit moves both reads and adds.
        /// </summary>
        public const string EvteToModelEntitiesApplicationName = "EvteToModel";
        public const string ReconfigureRequestsEntitySetName = "ReconfigureRequests";
        public const string ReconfigureRequestNetworksEntitySetName = "ReconfigureRequestNetworks";
        public const string ReconfigureRequestNetworkPropertiesEntitySetName = "ReconfigureRequestNetworkProperties";
        public const string ReconfigureRequestStoragesEntitySetName = "ReconfigureRequestStorages";
        public const string ReconfigureRequestStoragePropertiesEntitySetName = "ReconfigureRequestStorageProperties";
        
        /// <summary>
        /// Initialize a new EvteToModelEntities object.
        /// </summary>
        public EvteToModelEntities(global::System.Uri serviceRoot) : 
                base(serviceRoot)
        {
        }
        /// <summary>
        /// There are no comments for ReconfigureRequests in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<ReconfigureRequest> ReconfigureRequests
        {
            get
            {
                // A new query object is built on every read, so nothing is shared between two
                // reads. Options added to one query do not carry over to the next.
                return new global::WellaNor.Repository.RepositoryServiceQuery<ReconfigureRequest>(this, ReconfigureRequestsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for ReconfigureRequests in the schema.
        /// </summary>
        public void AddToReconfigureRequests(ReconfigureRequest value)
        {
            // This uses the same set-name constant as the query property, so reads and adds name
            // one entity set.
            base.AddObject(ReconfigureRequestsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for ReconfigureRequestNetworks in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<ReconfigureRequestNetwork> ReconfigureRequestNetworks
        {
            get
            {
                // A new query is built per read, as for ReconfigureRequests.
                return new global::WellaNor.Repository.RepositoryServiceQuery<ReconfigureRequestNetwork>(this, ReconfigureRequestNetworksEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for ReconfigureRequestNetworks in the schema.
        /// </summary>
        public void AddToReconfigureRequestNetworks(ReconfigureRequestNetwork value)
        {
            // This passes the same constant as ReconfigureRequestNetworks, keeping adds and reads
            // on one set.
            base.AddObject(ReconfigureRequestNetworksEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for ReconfigureRequestNetworkProperties in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<ReconfigureRequestNetworkProperty> ReconfigureRequestNetworkProperties
        {
            get
            {
                // A new query is built per read.
                return new global::WellaNor.Repository.RepositoryServiceQuery<ReconfigureRequestNetworkProperty>(this, ReconfigureRequestNetworkPropertiesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for ReconfigureRequestNetworkProperties in the schema.
        /// </summary>
        public void AddToReconfigureRequestNetworkProperties(ReconfigureRequestNetworkProperty value)
        {
            // This passes the same constant as the ReconfigureRequestNetworkProperties query.
            base.AddObject(ReconfigureRequestNetworkPropertiesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for ReconfigureRequestStorages in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<ReconfigureRequestStorage> ReconfigureRequestStorages
        {
            get
            {
                // A new query is built per read.
                return new global::WellaNor.Repository.RepositoryServiceQuery<ReconfigureRequestStorage>(this, ReconfigureRequestStoragesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for ReconfigureRequestStorages in the schema.
        /// </summary>
        public void AddToReconfigureRequestStorages(ReconfigureRequestStorage value)
        {
            // This passes the same constant as the ReconfigureRequestStorages query.
            base.AddObject(ReconfigureRequestStoragesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for ReconfigureRequestStorageProperties in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<ReconfigureRequestStorageProperty> ReconfigureRequestStorageProperties
        {
            get
            {
                // A new query is built per read.
                return new global::WellaNor.Repository.RepositoryServiceQuery<ReconfigureRequestStorageProperty>(this, ReconfigureRequestStoragePropertiesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for ReconfigureRequestStorageProperties in the schema.
        /// </summary>
        public void AddToReconfigureRequestStorageProperties(ReconfigureRequestStorageProperty value)
        {
            // This passes the same constant as the ReconfigureRequestStorageProperties query.
            base.AddObject(ReconfigureRequestStoragePropertiesEntitySetName, value);
        }
    }
    /// <summary>
    /// There are no comments for WellaNor.EvteToModel.ReconfigureRequest in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class ReconfigureRequest : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// This is the root of the request graph: networks and storages hang off it as collections,
        /// and their properties hang off them. Id is the key named by DataServiceKey. Like every
        /// primitive setter here, it stores and raises PropertyChanged only when the value differs,
        /// so writing the same value again raises nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this._Id != value)
                {
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int InitialCPU
        {
            get
            {
                return this._InitialCPU;
            }
            set
            {
                if (this._InitialCPU != value)
                {
                    this._InitialCPU = value;
                    this.OnPropertyChanged("InitialCPU");
                }
            }
        }
        private int _InitialCPU;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RequestedCPU
        {
            get
            {
                return this._RequestedCPU;
            }
            set
            {
                if (this._RequestedCPU != value)
                {
                    this._RequestedCPU = value;
                    this.OnPropertyChanged("RequestedCPU");
                }
            }
        }
        private int _RequestedCPU;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int InitialMemoryMB
        {
            get
            {
                return this._InitialMemoryMB;
            }
            set
            {
                if (this._InitialMemoryMB != value)
                {
                    this._InitialMemoryMB = value;
                    this.OnPropertyChanged("InitialMemoryMB");
                }
            }
        }
        private int _InitialMemoryMB;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RequestedMemoryMB
        {
            get
            {
                return this._RequestedMemoryMB;
            }
            set
            {
                if (this._RequestedMemoryMB != value)
                {
                    this._RequestedMemoryMB = value;
                    this.OnPropertyChanged("RequestedMemoryMB");
                }
            }
        }
        private int _RequestedMemoryMB;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> StateOperationUniqueId
        {
            get
            {
                return this._StateOperationUniqueId;
            }
            set
            {
                // The comparison is lifted over Nullable, so null to null counts as equal and
                // raises nothing. Null to a value, or a value back to null, raises the event.
                if (this._StateOperationUniqueId != value)
                {
                    this._StateOperationUniqueId = value;
                    this.OnPropertyChanged("StateOperationUniqueId");
                }
            }
        }
        private System.Nullable<System.Guid> _StateOperationUniqueId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid EntityId
        {
            get
            {
                return this._EntityId;
            }
            set
            {
                // Guid compares by value, and a new instance starts at Guid.Empty. Setting
                // Guid.Empty on a new object therefore raises nothing.
                if (this._EntityId != value)
                {
                    this._EntityId = value;
                    this.OnPropertyChanged("EntityId");
                }
            }
        }
        private System.Guid _EntityId;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<ReconfigureRequestNetwork> ReconfigureRequestNetworks
        {
            get
            {
                return this._ReconfigureRequestNetworks;
            }
            set
            {
                // A null assignment is ignored and the current collection kept. Once the field
                // initializer has run, this property therefore never returns null.
                if ((value != null))
                {
                    this._ReconfigureRequestNetworks = value;
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<ReconfigureRequestStorage> ReconfigureRequestStorages
        {
            get
            {
                return this._ReconfigureRequestStorages;
            }
            set
            {
                if ((value != null))
                {
                    this._ReconfigureRequestStorages = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        #endregion
        #region INotifyPropertyChanged Members

        /// <summary>
        /// Only the primitive setters raise this event. Replacing a collection or a back reference
        /// raises nothing.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            // The handler is copied to a local before the null check. A subscriber removed on
            // another thread between the check and the call then cannot leave a null to invoke.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                // The event fires after the field is stored, so a handler reading the property
                // sees the new value.
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// The field starts as an empty collection, so a request built with new can have networks
        /// added without a null check.
        /// </summary>
        private global::System.Collections.ObjectModel.Collection<ReconfigureRequestNetwork> _ReconfigureRequestNetworks = new System.Collections.ObjectModel.Collection<ReconfigureRequestNetwork>();

        /// <summary>
        /// The field starts empty for the same reason, so storages can be added to a new request at
        /// once.
        /// </summary>
        private global::System.Collections.ObjectModel.Collection<ReconfigureRequestStorage> _ReconfigureRequestStorages = new System.Collections.ObjectModel.Collection<ReconfigureRequestStorage>();
    }
    /// <summary>
    /// There are no comments for WellaNor.EvteToModel.ReconfigureRequestNetwork in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class ReconfigureRequestNetwork : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// This type belongs to a ReconfigureRequest through its ReconfigureRequestNetworks
        /// collection. Id is the DataServiceKey, and the setter raises only on a real change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this._Id != value)
                {
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Operation
        {
            get
            {
                return this._Operation;
            }
            set
            {
                if (this._Operation != value)
                {
                    this._Operation = value;
                    this.OnPropertyChanged("Operation");
                }
            }
        }
        private int _Operation;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OriginalNetworkName
        {
            get
            {
                return this._OriginalNetworkName;
            }
            set
            {
                // String != compares content, not reference, so assigning an equal string built
                // elsewhere raises nothing. Null to an empty string counts as a change.
                if (this._OriginalNetworkName != value)
                {
                    this._OriginalNetworkName = value;
                    this.OnPropertyChanged("OriginalNetworkName");
                }
            }
        }
        private string _OriginalNetworkName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RequestedNetworkName
        {
            get
            {
                return this._RequestedNetworkName;
            }
            set
            {
                if (this._RequestedNetworkName != value)
                {
                    this._RequestedNetworkName = value;
                    this.OnPropertyChanged("RequestedNetworkName");
                }
            }
        }
        private string _RequestedNetworkName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StaticIPv4Address
        {
            get
            {
                return this._StaticIPv4Address;
            }
            set
            {
                if (this._StaticIPv4Address != value)
                {
                    this._StaticIPv4Address = value;
                    this.OnPropertyChanged("StaticIPv4Address");
                }
            }
        }
        private string _StaticIPv4Address;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MACAddress
        {
            get
            {
                return this._MACAddress;
            }
            set
            {
                if (this._MACAddress != value)
                {
                    this._MACAddress = value;
                    this.OnPropertyChanged("MACAddress");
                }
            }
        }
        private string _MACAddress;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OriginalNetworkUniqueId
        {
            get
            {
                return this._OriginalNetworkUniqueId;
            }
            set
            {
                if (this._OriginalNetworkUniqueId != value)
                {
                    this._OriginalNetworkUniqueId = value;
                    this.OnPropertyChanged("OriginalNetworkUniqueId");
                }
            }
        }
        private string _OriginalNetworkUniqueId;
        #endregion
        #region Complex Properties

        /// <summary>
        /// A null assignment is ignored, keeping the current collection.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<ReconfigureRequestNetworkProperty> ReconfigureRequestNetworkProperties
        {
            get
            {
                return this._ReconfigureRequestNetworkProperties;
            }
            set
            {
                if ((value != null))
                {
                    this._ReconfigureRequestNetworkProperties = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        /// <summary>
        /// This is the back reference to the owning request, while that request's
        /// ReconfigureRequestNetworks also lists this object, so the graph has a cycle.
        /// IsReference=true on the data contract lets the serializer write each object once and
        /// refer back to it, instead of failing on the loop. As an auto-property it raises no
        /// PropertyChanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ReconfigureRequest ReconfigureRequest { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            // The handler is copied to a local for the same reason as in
            // ReconfigureRequest.OnPropertyChanged.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// The field starts as an empty collection, so properties can be added to a new network at
        /// once.
        /// </summary>
        private global::System.Collections.ObjectModel.Collection<ReconfigureRequestNetworkProperty> _ReconfigureRequestNetworkProperties = new System.Collections.ObjectModel.Collection<ReconfigureRequestNetworkProperty>();
    }
    /// <summary>
    /// There are no comments for WellaNor.EvteToModel.ReconfigureRequestNetworkProperty in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class ReconfigureRequestNetworkProperty : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// This type belongs to a ReconfigureRequestNetwork through its
        /// ReconfigureRequestNetworkProperties collection. Id is the DataServiceKey.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this._Id != value)
                {
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PropertyName
        {
            get
            {
                return this._PropertyName;
            }
            set
            {
                if (this._PropertyName != value)
                {
                    this._PropertyName = value;
                    this.OnPropertyChanged("PropertyName");
                }
            }
        }
        private string _PropertyName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PropertyValue
        {
            get
            {
                return this._PropertyValue;
            }
            set
            {
                if (this._PropertyValue != value)
                {
                    this._PropertyValue = value;
                    this.OnPropertyChanged("PropertyValue");
                }
            }
        }
        private string _PropertyValue;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsHidden
        {
            get
            {
                return this._IsHidden;
            }
            set
            {
                // Bool compares by value, so the event fires only when the flag flips.
                if (this._IsHidden != value)
                {
                    this._IsHidden = value;
                    this.OnPropertyChanged("IsHidden");
                }
            }
        }
        private bool _IsHidden;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRuntime
        {
            get
            {
                return this._IsRuntime;
            }
            set
            {
                if (this._IsRuntime != value)
                {
                    this._IsRuntime = value;
                    this.OnPropertyChanged("IsRuntime");
                }
            }
        }
        private bool _IsRuntime;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEncrypted
        {
            get
            {
                return this._IsEncrypted;
            }
            set
            {
                if (this._IsEncrypted != value)
                {
                    this._IsEncrypted = value;
                    this.OnPropertyChanged("IsEncrypted");
                }
            }
        }
        private bool _IsEncrypted;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        /// <summary>
        /// This is the back reference to the owning network, which also lists this object in
        /// ReconfigureRequestNetworkProperties. The cycle relies on IsReference=true, and the
        /// property raises no PropertyChanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ReconfigureRequestNetwork ReconfigureRequestNetwork { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            // The handler is copied to a local so it cannot turn null between the check and the
            // call.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
    /// <summary>
    /// There are no comments for WellaNor.EvteToModel.ReconfigureRequestStorage in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class ReconfigureRequestStorage : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// This type belongs to a ReconfigureRequest through its ReconfigureRequestStorages
        /// collection. Id is the DataServiceKey.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this._Id != value)
                {
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Operation
        {
            get
            {
                return this._Operation;
            }
            set
            {
                if (this._Operation != value)
                {
                    this._Operation = value;
                    this.OnPropertyChanged("Operation");
                }
            }
        }
        private int _Operation;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExternalDiskId
        {
            get
            {
                return this._ExternalDiskId;
            }
            set
            {
                if (this._ExternalDiskId != value)
                {
                    this._ExternalDiskId = value;
                    this.OnPropertyChanged("ExternalDiskId");
                }
            }
        }
        private string _ExternalDiskId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DiskName
        {
            get
            {
                return this._DiskName;
            }
            set
            {
                if (this._DiskName != value)
                {
                    this._DiskName = value;
                    this.OnPropertyChanged("DiskName");
                }
            }
        }
        private string _DiskName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DriveLetter
        {
            get
            {
                return this._DriveLetter;
            }
            set
            {
                if (this._DriveLetter != value)
                {
                    this._DriveLetter = value;
                    this.OnPropertyChanged("DriveLetter");
                }
            }
        }
        private string _DriveLetter;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Label
        {
            get
            {
                return this._Label;
            }
            set
            {
                if (this._Label != value)
                {
                    this._Label = value;
                    this.OnPropertyChanged("Label");
                }
            }
        }
        private string _Label;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RequestedDiskSize
        {
            get
            {
                return this._RequestedDiskSize;
            }
            set
            {
                if (this._RequestedDiskSize != value)
                {
                    this._RequestedDiskSize = value;
                    this.OnPropertyChanged("RequestedDiskSize");
                }
            }
        }
        private int _RequestedDiskSize;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int OriginalDiskSize
        {
            get
            {
                return this._OriginalDiskSize;
            }
            set
            {
                if (this._OriginalDiskSize != value)
                {
                    this._OriginalDiskSize = value;
                    this.OnPropertyChanged("OriginalDiskSize");
                }
            }
        }
        private int _OriginalDiskSize;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StorageName
        {
            get
            {
                return this._StorageName;
            }
            set
            {
                if (this._StorageName != value)
                {
                    this._StorageName = value;
                    this.OnPropertyChanged("StorageName");
                }
            }
        }
        private string _StorageName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StorageAllocationPolicyName
        {
            get
            {
                return this._StorageAllocationPolicyName;
            }
            set
            {
                if (this._StorageAllocationPolicyName != value)
                {
                    this._StorageAllocationPolicyName = value;
                    this.OnPropertyChanged("StorageAllocationPolicyName");
                }
            }
        }
        private string _StorageAllocationPolicyName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DeviceID
        {
            get
            {
                return this._DeviceID;
            }
            set
            {
                if (this._DeviceID != value)
                {
                    this._DeviceID = value;
                    this.OnPropertyChanged("DeviceID");
                }
            }
        }
        private string _DeviceID;
        #endregion
        #region Complex Properties

        /// <summary>
        /// A null assignment is ignored, keeping the current collection.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<ReconfigureRequestStorageProperty> ReconfigureRequestStorageProperties
        {
            get
            {
                return this._ReconfigureRequestStorageProperties;
            }
            set
            {
                if ((value != null))
                {
                    this._ReconfigureRequestStorageProperties = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        /// <summary>
        /// This is the back reference to the owning request, which also holds this object in
        /// ReconfigureRequestStorages. The cycle serializes only because the data contract sets
        /// IsReference=true. Changing this property raises no PropertyChanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ReconfigureRequest ReconfigureRequest { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            // The handler is copied to a local so it cannot turn null between the check and the
            // call.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// The field starts as an empty collection, so properties can be added to a new storage at
        /// once.
        /// </summary>
        private global::System.Collections.ObjectModel.Collection<ReconfigureRequestStorageProperty> _ReconfigureRequestStorageProperties = new System.Collections.ObjectModel.Collection<ReconfigureRequestStorageProperty>();
    }
    /// <summary>
    /// There are no comments for WellaNor.EvteToModel.ReconfigureRequestStorageProperty in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class ReconfigureRequestStorageProperty : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// This type belongs to a ReconfigureRequestStorage through its
        /// ReconfigureRequestStorageProperties collection. Id is the DataServiceKey.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this._Id != value)
                {
                    this._Id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PropertyName
        {
            get
            {
                return this._PropertyName;
            }
            set
            {
                if (this._PropertyName != value)
                {
                    this._PropertyName = value;
                    this.OnPropertyChanged("PropertyName");
                }
            }
        }
        private string _PropertyName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PropertyValue
        {
            get
            {
                return this._PropertyValue;
            }
            set
            {
                if (this._PropertyValue != value)
                {
                    this._PropertyValue = value;
                    this.OnPropertyChanged("PropertyValue");
                }
            }
        }
        private string _PropertyValue;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEncrypted
        {
            get
            {
                return this._IsEncrypted;
            }
            set
            {
                if (this._IsEncrypted != value)
                {
                    this._IsEncrypted = value;
                    this.OnPropertyChanged("IsEncrypted");
                }
            }
        }
        private bool _IsEncrypted;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsHidden
        {
            get
            {
                return this._IsHidden;
            }
            set
            {
                if (this._IsHidden != value)
                {
                    this._IsHidden = value;
                    this.OnPropertyChanged("IsHidden");
                }
            }
        }
        private bool _IsHidden;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsRuntime
        {
            get
            {
                return this._IsRuntime;
            }
            set
            {
                if (this._IsRuntime != value)
                {
                    this._IsRuntime = value;
                    this.OnPropertyChanged("IsRuntime");
                }
            }
        }
        private bool _IsRuntime;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        /// <summary>
        /// This is the back reference to the owning storage, which also lists this object in
        /// ReconfigureRequestStorageProperties. The cycle relies on IsReference=true, and the
        /// property raises no PropertyChanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ReconfigureRequestStorage ReconfigureRequestStorage { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            // The handler is copied to a local so it cannot turn null between the check and the
            // call.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
