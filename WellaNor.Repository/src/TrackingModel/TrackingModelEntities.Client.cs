namespace WellaNor.Repository.TrackingModel
{
    using System;

    /// <summary>
    /// There are no comments for WellaNor.Repository.TrackingModel.TrackingModelEntities in the schema.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Repository.Reposvcutil", "5.2.0.0")]
    public partial class TrackingModelEntities : global::WellaNor.Repository.RepositoryServiceContext
    {
        /// <summary>
        /// Like every public constant here, this value is compiled into referencing assemblies.
        /// Changing it needs those assemblies rebuilt before they see the new string.
        /// </summary>
        public const string TrackingModelEntitiesApplicationName = "TrackingModel";
        /// <summary>
        /// Each query property and its AddTo method share one constant, so the set read from and
        /// the set added to cannot drift apart for an entity type.
        /// </summary>
        public const string TrackingSourcesEntitySetName = "TrackingSources";
        public const string TrackingCategoriesEntitySetName = "TrackingCategories";
        public const string TrackingLogItemsEntitySetName = "TrackingLogItems";
        public const string AuditModulesEntitySetName = "AuditModules";
        public const string AuditModuleActionsEntitySetName = "AuditModuleActions";
        public const string AuditLogItemsEntitySetName = "AuditLogItems";
        public const string AuditLogItemPropertiesEntitySetName = "AuditLogItemProperties";
        
        /// <summary>
        /// Initialize a new TrackingModelEntities object.
        /// </summary>
        public TrackingModelEntities(global::System.Uri serviceRoot) : 
                base(serviceRoot)
        {
        }
        /// <summary>
        /// There are no comments for TrackingSources in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<TrackingSource> TrackingSources
        {
            // A new query bound to this context is created on every read. Holding the returned
            // object is the only way to reuse one query.
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<TrackingSource>(this, TrackingSourcesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for TrackingSources in the schema.
        /// </summary>
        public void AddToTrackingSources(TrackingSource value)
        {
            // The value is passed to the base context unchecked, so null or an already added
            // entity is handled, or rejected, there.
            base.AddObject(TrackingSourcesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for TrackingCategories in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<TrackingCategory> TrackingCategories
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<TrackingCategory>(this, TrackingCategoriesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for TrackingCategories in the schema.
        /// </summary>
        public void AddToTrackingCategories(TrackingCategory value)
        {
            base.AddObject(TrackingCategoriesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for TrackingLogItems in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<TrackingLogItem> TrackingLogItems
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<TrackingLogItem>(this, TrackingLogItemsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for TrackingLogItems in the schema.
        /// </summary>
        public void AddToTrackingLogItems(TrackingLogItem value)
        {
            base.AddObject(TrackingLogItemsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for AuditModules in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<AuditModule> AuditModules
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<AuditModule>(this, AuditModulesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for AuditModules in the schema.
        /// </summary>
        public void AddToAuditModules(AuditModule value)
        {
            base.AddObject(AuditModulesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for AuditModuleActions in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<AuditModuleAction> AuditModuleActions
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<AuditModuleAction>(this, AuditModuleActionsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for AuditModuleActions in the schema.
        /// </summary>
        public void AddToAuditModuleActions(AuditModuleAction value)
        {
            base.AddObject(AuditModuleActionsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for AuditLogItems in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<AuditLogItem> AuditLogItems
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<AuditLogItem>(this, AuditLogItemsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for AuditLogItems in the schema.
        /// </summary>
        public void AddToAuditLogItems(AuditLogItem value)
        {
            base.AddObject(AuditLogItemsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for AuditLogItemProperties in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<AuditLogItemProperty> AuditLogItemProperties
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<AuditLogItemProperty>(this, AuditLogItemPropertiesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for AuditLogItemProperties in the schema.
        /// </summary>
        public void AddToAuditLogItemProperties(AuditLogItemProperty value)
        {
            base.AddObject(AuditLogItemPropertiesEntitySetName, value);
        }
    }
    /// <summary>
    /// There are no comments for WellaNor.Repository.TrackingModel.TrackingSource in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class TrackingSource : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// TrackingSource is keyed by an int Id whose default is 0. Assigning 0 to a new instance
        /// therefore raises no PropertyChanged.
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
                    // This literal must match the property name. A rename that misses it breaks
                    // listeners that watch "Id".
                    this.OnPropertyChanged("Id");
                }
            }
        }
        private int _Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if (this._Name != value)
                {
                    this._Name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }
        private string _Name;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            // The handler list is copied to a local first, so a handler removed concurrently after
            // the null test cannot cause a null dereference on the call.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
    /// <summary>
    /// There are no comments for WellaNor.Repository.TrackingModel.TrackingCategory in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class TrackingCategory : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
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
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if (this._Name != value)
                {
                    this._Name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }
        private string _Name;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsCustom
        {
            get
            {
                return this._IsCustom;
            }
            set
            {
                // IsCustom starts false, so assigning false to a new instance raises nothing. Only
                // a real flip from one value to the other notifies listeners.
                if (this._IsCustom != value)
                {
                    this._IsCustom = value;
                    this.OnPropertyChanged("IsCustom");
                }
            }
        }
        private bool _IsCustom;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
    /// <summary>
    /// There are no comments for WellaNor.Repository.TrackingModel.TrackingLogItem in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class TrackingLogItem : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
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
        public System.DateTime LogDatetimeUtc
        {
            get
            {
                return this._LogDatetimeUtc;
            }
            set
            {
                // DateTime comparison looks only at ticks and ignores Kind. If 12:00 Unspecified
                // is stored and 12:00 Utc is assigned, nothing is stored, no event fires, and Kind
                // stays Unspecified. Nothing here converts values to UTC or checks their Kind. The
                // default is DateTime.MinValue.
                if (this._LogDatetimeUtc != value)
                {
                    this._LogDatetimeUtc = value;
                    this.OnPropertyChanged("LogDatetimeUtc");
                }
            }
        }
        private System.DateTime _LogDatetimeUtc;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MachineName
        {
            get
            {
                return this._MachineName;
            }
            set
            {
                if (this._MachineName != value)
                {
                    this._MachineName = value;
                    this.OnPropertyChanged("MachineName");
                }
            }
        }
        private string _MachineName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Message
        {
            get
            {
                return this._Message;
            }
            set
            {
                if (this._Message != value)
                {
                    this._Message = value;
                    this.OnPropertyChanged("Message");
                }
            }
        }
        private string _Message;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StackTrace
        {
            get
            {
                return this._StackTrace;
            }
            // StackTrace is stored as given, with no length limit or trimming here. Null and an
            // empty string count as different values.
            set
            {
                if (this._StackTrace != value)
                {
                    this._StackTrace = value;
                    this.OnPropertyChanged("StackTrace");
                }
            }
        }
        private string _StackTrace;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName
        {
            get
            {
                return this._UserName;
            }
            set
            {
                if (this._UserName != value)
                {
                    this._UserName = value;
                    this.OnPropertyChanged("UserName");
                }
            }
        }
        private string _UserName;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        /// <summary>
        /// These references are auto-properties that raise no PropertyChanged. Neither copies the
        /// target's Id into this item, so the item's links exist only as object references.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TrackingSource TrackingSource { get; set; }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TrackingCategory TrackingCategory { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
    /// <summary>
    /// There are no comments for WellaNor.Repository.TrackingModel.AuditModule in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class AuditModule : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._Id;
            }
            // AuditModule's int Id defaults to 0. A fresh instance and one explicitly set to 0
            // cannot be told apart by this property.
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
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if (this._Name != value)
                {
                    this._Name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }
        private string _Name;
        #endregion
        #region Complex Properties

        /// <summary>
        /// The collection starts empty and the setter keeps the old one when given null. Adding an
        /// action here does not set that action's AuditModule, and no event reports the change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<AuditModuleAction> AuditModuleActions
        {
            get
            {
                return this._AuditModuleActions;
            }
            set
            {
                if ((value != null))
                {
                    this._AuditModuleActions = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// Only construction with new runs this initializer. A deserialized instance whose payload
        /// omits the member holds null, bypassing the setter's null guard.
        /// </summary>
        private global::System.Collections.ObjectModel.Collection<AuditModuleAction> _AuditModuleActions = new System.Collections.ObjectModel.Collection<AuditModuleAction>();
    }
    /// <summary>
    /// There are no comments for WellaNor.Repository.TrackingModel.AuditModuleAction in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class AuditModuleAction : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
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
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if (this._Name != value)
                {
                    this._Name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }
        private string _Name;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        /// <summary>
        /// This back-reference is independent of AuditModule.AuditModuleActions. Setting it neither
        /// adds this action to that collection nor removes it from a previous module's.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public AuditModule AuditModule { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
    /// <summary>
    /// There are no comments for WellaNor.Repository.TrackingModel.AuditLogItem in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class AuditLogItem : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// AuditLogItem is keyed by an int Id. Like the other primitive setters, assigning the
        /// current value raises nothing.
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
        public System.DateTime LogDatetimeUtc
        {
            get
            {
                return this._LogDatetimeUtc;
            }
            set
            {
                // As for TrackingLogItem, equality ignores Kind. An instant with equal ticks but a
                // different Kind is not stored and raises no event.
                if (this._LogDatetimeUtc != value)
                {
                    this._LogDatetimeUtc = value;
                    this.OnPropertyChanged("LogDatetimeUtc");
                }
            }
        }
        private System.DateTime _LogDatetimeUtc;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Message
        {
            get
            {
                return this._Message;
            }
            set
            {
                if (this._Message != value)
                {
                    this._Message = value;
                    this.OnPropertyChanged("Message");
                }
            }
        }
        private string _Message;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName
        {
            get
            {
                return this._UserName;
            }
            set
            {
                if (this._UserName != value)
                {
                    this._UserName = value;
                    this.OnPropertyChanged("UserName");
                }
            }
        }
        private string _UserName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EntityName
        {
            get
            {
                return this._EntityName;
            }
            set
            {
                if (this._EntityName != value)
                {
                    this._EntityName = value;
                    this.OnPropertyChanged("EntityName");
                }
            }
        }
        private string _EntityName;
        /// <summary>
        /// EntityInstanceId is text, not an int like the Ids in this model. Any format is accepted
        /// here, and nothing links it to EntityName.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EntityInstanceId
        {
            get
            {
                return this._EntityInstanceId;
            }
            set
            {
                if (this._EntityInstanceId != value)
                {
                    this._EntityInstanceId = value;
                    this.OnPropertyChanged("EntityInstanceId");
                }
            }
        }
        private string _EntityInstanceId;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EntityInstanceName
        {
            get
            {
                return this._EntityInstanceName;
            }
            set
            {
                if (this._EntityInstanceName != value)
                {
                    this._EntityInstanceName = value;
                    this.OnPropertyChanged("EntityInstanceName");
                }
            }
        }
        private string _EntityInstanceName;
        #endregion
        #region Complex Properties

        /// <summary>
        /// Same rules as the other collections: it starts empty, null is ignored, a swap is silent,
        /// and item changes are not reported.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<AuditLogItemProperty> AuditLogItemProperties
        {
            get
            {
                return this._AuditLogItemProperties;
            }
            set
            {
                if ((value != null))
                {
                    this._AuditLogItemProperties = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        /// <summary>
        /// Several items may share one TrackingSource instance. With IsReference on the contract, a
        /// shared instance is written once and referenced thereafter.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TrackingSource TrackingSource { get; set; }
        /// <summary>
        /// No AuditModuleAction Id is copied into this item. The action is held only by reference
        /// and raises no event when replaced.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public AuditModuleAction AuditModuleAction { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// The empty collection exists only for instances built with new. Deserialized instances
        /// may hold null here.
        /// </summary>
        private global::System.Collections.ObjectModel.Collection<AuditLogItemProperty> _AuditLogItemProperties = new System.Collections.ObjectModel.Collection<AuditLogItemProperty>();
    }
    /// <summary>
    /// There are no comments for WellaNor.Repository.TrackingModel.AuditLogItemProperty in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class AuditLogItemProperty : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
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
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if (this._Name != value)
                {
                    this._Name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }
        private string _Name;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                if (this._Value != value)
                {
                    this._Value = value;
                    this.OnPropertyChanged("Value");
                }
            }
        }
        private string _Value;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEncyrpted
        {
            get
            {
                return this._IsEncyrpted;
            }
            set
            {
                // IsEncyrpted is a flag only. Nothing here encrypts or decrypts Value, so changing
                // the flag leaves Value exactly as it was, and setting Value leaves the flag
                // alone.
                if (this._IsEncyrpted != value)
                {
                    this._IsEncyrpted = value;
                    // This literal must stay "IsEncyrpted", matching the property name exactly, or
                    // listeners bound to that name get no notice.
                    this.OnPropertyChanged("IsEncyrpted");
                }
            }
        }
        private bool _IsEncyrpted;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        /// <summary>
        /// This reference is independent of AuditLogItem.AuditLogItemProperties. Setting it does
        /// not place this property in that item's collection.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public AuditLogItem AuditLogItem { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
