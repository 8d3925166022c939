namespace WellaNor.Repository.CoreModel
{
    using System;

    /// <summary>
    /// There are no comments for WellaNor.Repository.CoreModel.CoreModelEntities in the schema.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Repository.Reposvcutil", "5.2.0.0")]
    public partial class CoreModelEntities : global::WellaNor.Repository.RepositoryServiceContext
    {
        /// <summary>
        /// Holds the application name and the entity set names this context addresses. They are
        /// public const, so their values are compiled into every assembly that references them. A
        /// changed value reaches a consumer only after that consumer is rebuilt.
        /// </summary>
        public const string CoreModelEntitiesApplicationName = "CoreModel";
        /// <summary>
        /// The GlobalPropertyGroups query and AddToGlobalPropertyGroups both read this one
        /// constant, so reads and adds for this type always address the same set. A set is renamed
        /// here and nowhere else.
        /// </summary>
        public const string GlobalPropertyGroupsEntitySetName = "GlobalPropertyGroups";
        public const string GlobalPropertySubGroupsEntitySetName = "GlobalPropertySubGroups";
        public const string GlobalPropertyItemsEntitySetName = "GlobalPropertyItems";
        
        /// <summary>
        /// Initialize a new CoreModelEntities object.
        /// </summary>
        public CoreModelEntities(global::System.Uri serviceRoot) : 
                base(serviceRoot)
        {
        }
        /// <summary>
        /// There are no comments for GlobalPropertyGroups in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<GlobalPropertyGroup> GlobalPropertyGroups
        {
            get
            {
                // Every read of the property builds a new query object tied to this context, so
                // two reads never share state. Keep the returned query in a local when composing
                // it in several steps.
                return new global::WellaNor.Repository.RepositoryServiceQuery<GlobalPropertyGroup>(this, GlobalPropertyGroupsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for GlobalPropertyGroups in the schema.
        /// </summary>
        public void AddToGlobalPropertyGroups(GlobalPropertyGroup value)
        {
            // Adds go through the base context under the same set name the query property uses.
            // Nothing here checks the value for null before passing it on.
            base.AddObject(GlobalPropertyGroupsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for GlobalPropertySubGroups in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<GlobalPropertySubGroup> GlobalPropertySubGroups
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<GlobalPropertySubGroup>(this, GlobalPropertySubGroupsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for GlobalPropertySubGroups in the schema.
        /// </summary>
        public void AddToGlobalPropertySubGroups(GlobalPropertySubGroup value)
        {
            base.AddObject(GlobalPropertySubGroupsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for GlobalPropertyItems in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<GlobalPropertyItem> GlobalPropertyItems
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<GlobalPropertyItem>(this, GlobalPropertyItemsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for GlobalPropertyItems in the schema.
        /// </summary>
        public void AddToGlobalPropertyItems(GlobalPropertyItem value)
        {
            base.AddObject(GlobalPropertyItemsEntitySetName, value);
        }
    }
    /// <summary>
    /// There are no comments for WellaNor.Repository.CoreModel.GlobalPropertyGroup in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class GlobalPropertyGroup : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// Id is the member named by DataServiceKeyAttribute on this class, so renaming the
        /// property also means changing that attribute string. A new instance starts at 0.
        /// Assigning 0 to a fresh instance raises no PropertyChanged, because the setter only
        /// raises when the value differs.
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
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string held in
                // another instance neither stores it nor raises an event. Going from null to an
                // empty string does count as a change and raises one.
                if (this._Name != value)
                {
                    this._Name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }
        private string _Name;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                if (this._Description != value)
                {
                    this._Description = value;
                    this.OnPropertyChanged("Description");
                }
            }
        }
        private string _Description;
        #endregion
        #region Complex Properties

        /// <summary>
        /// Unlike the primitive members, this setter ignores null and keeps the current collection.
        /// Replacing the collection raises no PropertyChanged. The assigned collection is stored by
        /// reference, so later changes the caller makes to it show through here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<GlobalPropertySubGroup> GlobalPropertySubGroups
        {
            get
            {
                return this._GlobalPropertySubGroups;
            }
            set
            {
                if ((value != null))
                {
                    this._GlobalPropertySubGroups = value;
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
            // The handler list is read into a local first. An unsubscribe on another thread
            // between the null check and the call therefore cannot leave a null delegate to
            // invoke.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                // Each setter passes its own name as a string literal. If a property is renamed
                // without changing its literal, listeners keep watching the old name.
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// This initializer gives instances built with new an empty collection that is never null.
        /// DataContractSerializer runs no constructors or field initializers, so on a deserialized
        /// instance this field holds only what the serialized member assigned through the setter.
        /// </summary>
        private global::System.Collections.ObjectModel.Collection<GlobalPropertySubGroup> _GlobalPropertySubGroups = new System.Collections.ObjectModel.Collection<GlobalPropertySubGroup>();
    }
    /// <summary>
    /// There are no comments for WellaNor.Repository.CoreModel.GlobalPropertySubGroup in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class GlobalPropertySubGroup : global::System.ComponentModel.INotifyPropertyChanged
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
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                if (this._Description != value)
                {
                    this._Description = value;
                    this.OnPropertyChanged("Description");
                }
            }
        }
        private string _Description;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<GlobalPropertyItem> GlobalPropertyItems
        {
            get
            {
                return this._GlobalPropertyItems;
            }
            set
            {
                if ((value != null))
                {
                    this._GlobalPropertyItems = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        /// <summary>
        /// This is an auto-property, so assigning the parent group raises no PropertyChanged. It
        /// also does not add this subgroup to the group's GlobalPropertySubGroups, so both sides
        /// must be kept in step by hand. IsReference on the data contract lets this back-reference
        /// and the parent's collection serialize as one object graph instead of recursing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public GlobalPropertyGroup GlobalPropertyGroup { get; set; }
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

        private global::System.Collections.ObjectModel.Collection<GlobalPropertyItem> _GlobalPropertyItems = new System.Collections.ObjectModel.Collection<GlobalPropertyItem>();
    }
    /// <summary>
    /// There are no comments for WellaNor.Repository.CoreModel.GlobalPropertyItem in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class GlobalPropertyItem : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// The item carries both a raw Value and the flags that describe it. All of them are plain
        /// stored members with change notification.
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
        public string DisplayName
        {
            get
            {
                return this._DisplayName;
            }
            set
            {
                if (this._DisplayName != value)
                {
                    this._DisplayName = value;
                    this.OnPropertyChanged("DisplayName");
                }
            }
        }
        private string _DisplayName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                if (this._Description != value)
                {
                    this._Description = value;
                    this.OnPropertyChanged("Description");
                }
            }
        }
        private string _Description;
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
        /// <summary>
        /// This is only a stored flag. Nothing in this class encrypts or decrypts Value, and
        /// changing the flag leaves Value as it was.
        /// </summary>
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
        /// <summary>
        /// These are plain stored flags. The setters of this class do not consult IsReadOnly, so
        /// Value can still be assigned while it is true.
        /// </summary>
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
        public bool IsReadOnly
        {
            get
            {
                return this._IsReadOnly;
            }
            set
            {
                if (this._IsReadOnly != value)
                {
                    this._IsReadOnly = value;
                    this.OnPropertyChanged("IsReadOnly");
                }
            }
        }
        private bool _IsReadOnly;
        #endregion
        #region Complex Properties

        #endregion
        #region Relationships
        
        /// <summary>
        /// This is an auto-property with no change notification. Setting it does not add this item
        /// to the subgroup's GlobalPropertyItems collection.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public GlobalPropertySubGroup GlobalPropertySubGroup { get; set; }
        #endregion
        #region INotifyPropertyChanged Members

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            // Same copy-then-invoke pattern as in the other entity classes. A property name passed
            // here that matches no property still raises the event.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
