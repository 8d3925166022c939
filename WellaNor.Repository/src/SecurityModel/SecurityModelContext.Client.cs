namespace WellaNor.Repository.SecurityModel
{
    using System;

    /// <summary>
    /// There are no comments for WellaNor.Repository.SecurityModel.SecurityModelContext in the schema.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Repository.Reposvcutil", "5.2.0.0")]
    public partial class SecurityModelContext : global::WellaNor.Repository.RepositoryServiceContext
    {
        /// <summary>
        /// Public constants are copied into every assembly that references them at build time. If a
        /// value in this block changes, those assemblies keep using the old string until they are
        /// rebuilt.
        /// </summary>
        public const string SecurityModelContextApplicationName = "SecurityModel";
        /// <summary>
        /// Each set name is the only link between a query property and its AddTo method. Both pass
        /// the same constant, so reads and adds for one entity type always target the same set. A
        /// literal typed elsewhere would not follow a rename of the string.
        /// </summary>
        public const string ApplicationsEntitySetName = "Applications";
        public const string ScopesEntitySetName = "Scopes";
        public const string RoleDefinitionsEntitySetName = "RoleDefinitions";
        public const string RoleAssignmentsEntitySetName = "RoleAssignments";
        public const string TaskDefinitionsEntitySetName = "TaskDefinitions";
        public const string IdentitiesEntitySetName = "Identities";
        public const string IdentityTasksEntitySetName = "IdentityTasks";
        
        /// <summary>
        /// Initialize a new SecurityModelContext object.
        /// </summary>
        public SecurityModelContext(global::System.Uri serviceRoot) : 
                base(serviceRoot)
        {
        }
        /// <summary>
        /// There are no comments for Applications in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<Application> Applications
        {
            // Every read of this property builds a new query object bound to this context. Nothing
            // is cached, so two reads never return the same instance.
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<Application>(this, ApplicationsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for Applications in the schema.
        /// </summary>
        public void AddToApplications(Application value)
        {
            // No null or duplicate check is made before the call, so what happens with such input
            // is decided by the base context's AddObject.
            base.AddObject(ApplicationsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for Scopes in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<Scope> Scopes
        {
            // Like the other set properties, this getter returns a fresh query on each read, tied
            // to this context instance.
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<Scope>(this, ScopesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for Scopes in the schema.
        /// </summary>
        public void AddToScopes(Scope value)
        {
            // The set name comes from the same constant the Scopes query reads, which keeps added
            // scopes and queried scopes on one set.
            base.AddObject(ScopesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for RoleDefinitions in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<RoleDefinition> RoleDefinitions
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<RoleDefinition>(this, RoleDefinitionsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for RoleDefinitions in the schema.
        /// </summary>
        public void AddToRoleDefinitions(RoleDefinition value)
        {
            base.AddObject(RoleDefinitionsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for RoleAssignments in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<RoleAssignment> RoleAssignments
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<RoleAssignment>(this, RoleAssignmentsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for RoleAssignments in the schema.
        /// </summary>
        public void AddToRoleAssignments(RoleAssignment value)
        {
            base.AddObject(RoleAssignmentsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for TaskDefinitions in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<TaskDefinition> TaskDefinitions
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<TaskDefinition>(this, TaskDefinitionsEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for TaskDefinitions in the schema.
        /// </summary>
        public void AddToTaskDefinitions(TaskDefinition value)
        {
            base.AddObject(TaskDefinitionsEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for Identities in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<Identity> Identities
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<Identity>(this, IdentitiesEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for Identities in the schema.
        /// </summary>
        public void AddToIdentities(Identity value)
        {
            base.AddObject(IdentitiesEntitySetName, value);
        }
        /// <summary>
        /// There are no comments for IdentityTasks in the schema.
        /// </summary>
        public global::WellaNor.Repository.RepositoryServiceQuery<IdentityTask> IdentityTasks
        {
            get
            {
                return new global::WellaNor.Repository.RepositoryServiceQuery<IdentityTask>(this, IdentityTasksEntitySetName);
            }
        }
        /// <summary>
        /// There are no comments for IdentityTasks in the schema.
        /// </summary>
        public void AddToIdentityTasks(IdentityTask value)
        {
            base.AddObject(IdentityTasksEntitySetName, value);
        }
    }
    /// <summary>
    /// There are no comments for WellaNor.Repository.SecurityModel.Application in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Name")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class Application : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// Application is keyed by Name, as the DataServiceKey attribute declares, not by an Id.
        /// Name is therefore what tells two instances apart, and Description plays no part in
        /// identity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                // Because of the inequality check, assigning the value already held raises no
                // PropertyChanged. Strings are compared by content, so an equal string from
                // another instance also counts as no change. Null to null is no change; null to
                // empty is a change.
                if (this._Name != value)
                {
                    this._Name = value;
                    // This text must match the property name exactly, because listeners match on
                    // it. If the property is renamed and this literal is not, listeners watch a
                    // name that no longer exists.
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

        #endregion
        #region Relationships
        
        #endregion
        #region INotifyPropertyChanged Members

        /// <summary>
        /// Each handler added here is referenced from this entity, so the handler's target stays
        /// reachable for as long as the entity does, unless it unsubscribes.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Call this method to raise the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">Name of the property that was changed.</param>
        private void OnPropertyChanged(string propertyName)
        {
            // The handler list is copied to a local before the null test. A subscriber removed on
            // another thread between the test and the call therefore cannot cause a null
            // dereference. With no subscribers the method does nothing.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
    /// <summary>
    /// There are no comments for WellaNor.Repository.SecurityModel.Scope in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class Scope : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// Scope is keyed by the string Id. Name and ApplicationName are plain values, and nothing
        /// here checks them against an existing Application. IsReference on the contract makes the
        /// serializer write each instance once and refer back to it, so a Scope and a
        /// RoleAssignment that point at each other serialize without endless recursion.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Id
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
        private string _Id;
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
        public string ApplicationName
        {
            get
            {
                return this._ApplicationName;
            }
            set
            {
                if (this._ApplicationName != value)
                {
                    this._ApplicationName = value;
                    this.OnPropertyChanged("ApplicationName");
                }
            }
        }
        private string _ApplicationName;
        #endregion
        #region Complex Properties

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<RoleAssignment> RoleAssignments
        {
            // The getter returns whatever the field holds. For an instance made with new, that is
            // never null, because the field starts as an empty collection and the setter refuses
            // null.
            get
            {
                return this._RoleAssignments;
            }
            set
            {
                // A null assignment is silently ignored and the previous collection stays. A
                // non-null assignment swaps the instance without raising PropertyChanged. Adding
                // or removing items raises nothing either, since Collection<T> has no change
                // notification.
                if ((value != null))
                {
                    this._RoleAssignments = value;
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
        /// This initializer runs only for instances created with new. DataContractSerializer runs
        /// neither constructors nor field initializers, so a deserialized instance whose payload
        /// lacks this member holds null here, and the setter's guard never sees it.
        /// </summary>
        private global::System.Collections.ObjectModel.Collection<RoleAssignment> _RoleAssignments = new System.Collections.ObjectModel.Collection<RoleAssignment>();
    }
    /// <summary>
    /// There are no comments for WellaNor.Repository.SecurityModel.RoleDefinition in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class RoleDefinition : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// RoleDefinition is keyed by the string Id. Its ApplicationName is a plain value, not a
        /// reference, and no Application is looked up when it is set.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Id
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
        private string _Id;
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
        public string ApplicationName
        {
            get
            {
                return this._ApplicationName;
            }
            set
            {
                if (this._ApplicationName != value)
                {
                    this._ApplicationName = value;
                    this.OnPropertyChanged("ApplicationName");
                }
            }
        }
        private string _ApplicationName;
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
    /// There are no comments for WellaNor.Repository.SecurityModel.RoleAssignment in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class RoleAssignment : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// RoleAssignment is keyed by Id. Name, ApplicationName and ScopeName are free text, and
        /// nothing here makes them unique or checks them.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Id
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
        private string _Id;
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
        public string ApplicationName
        {
            get
            {
                return this._ApplicationName;
            }
            set
            {
                if (this._ApplicationName != value)
                {
                    this._ApplicationName = value;
                    this.OnPropertyChanged("ApplicationName");
                }
            }
        }
        private string _ApplicationName;
        /// <summary>
        /// ScopeName holds a scope as text, while the Scope property below holds it by reference.
        /// Nothing here keeps the two in step, so setting one leaves the other unchanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ScopeName
        {
            get
            {
                return this._ScopeName;
            }
            set
            {
                if (this._ScopeName != value)
                {
                    this._ScopeName = value;
                    this.OnPropertyChanged("ScopeName");
                }
            }
        }
        private string _ScopeName;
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
        public string TaskData
        {
            get
            {
                return this._TaskData;
            }
            set
            {
                if (this._TaskData != value)
                {
                    this._TaskData = value;
                    this.OnPropertyChanged("TaskData");
                }
            }
        }
        private string _TaskData;
        #endregion
        #region Complex Properties

        /// <summary>
        /// Identities follows the same rules as Scope.RoleAssignments: it starts empty, a null
        /// assignment is ignored, and swapping or editing the collection raises no event.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.Collection<Identity> Identities
        {
            get
            {
                return this._Identities;
            }
            set
            {
                if ((value != null))
                {
                    this._Identities = value;
                }
            }
        }

        #endregion
        #region Relationships
        
        /// <summary>
        /// Relationship properties are plain auto-properties. Assigning them raises no
        /// PropertyChanged. Setting Scope does not add this assignment to Scope.RoleAssignments, so
        /// each side must be set separately.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Scope Scope { get; set; }
        /// <summary>
        /// The definition is held only by reference. No key of it is copied into a field of this
        /// class, so a null or missing RoleDefinition leaves no trace in the primitive properties.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public RoleDefinition RoleDefinition { get; set; }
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
        /// As with Scope's collection, only construction with new fills this field. Deserialization
        /// without the member leaves it null.
        /// </summary>
        private global::System.Collections.ObjectModel.Collection<Identity> _Identities = new System.Collections.ObjectModel.Collection<Identity>();
    }
    /// <summary>
    /// There are no comments for WellaNor.Repository.SecurityModel.TaskDefinition in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class TaskDefinition : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// TaskDefinition is keyed by the string Id. Setting Id to the value already held raises
        /// nothing, like every primitive setter here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Id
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
        private string _Id;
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
        public string ApplicationName
        {
            get
            {
                return this._ApplicationName;
            }
            set
            {
                if (this._ApplicationName != value)
                {
                    this._ApplicationName = value;
                    this.OnPropertyChanged("ApplicationName");
                }
            }
        }
        private string _ApplicationName;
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
    /// There are no comments for WellaNor.Repository.SecurityModel.Identity in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Sid")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class Identity : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// Identity is keyed by Sid rather than Id. Nothing here makes Name unique, so two
        /// identities may share a Name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Sid
        {
            get
            {
                return this._Sid;
            }
            set
            {
                if (this._Sid != value)
                {
                    this._Sid = value;
                    this.OnPropertyChanged("Sid");
                }
            }
        }
        private string _Sid;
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
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
    /// <summary>
    /// There are no comments for WellaNor.Repository.SecurityModel.IdentityTask in the schema.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("Id")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("WellaNor.Common.Entities.Client", "5.2.0.0")]
    public partial class IdentityTask : global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        
        /// <summary>
        /// IdentityTask refers to its application, scope, role assignment and task definition only
        /// through name strings and has no navigation properties. Nothing here checks that those
        /// names match existing entities, and changing one of them does not touch the others.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Id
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
        private string _Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ApplicationName
        {
            get
            {
                return this._ApplicationName;
            }
            set
            {
                if (this._ApplicationName != value)
                {
                    this._ApplicationName = value;
                    this.OnPropertyChanged("ApplicationName");
                }
            }
        }
        private string _ApplicationName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ScopeName
        {
            get
            {
                return this._ScopeName;
            }
            set
            {
                if (this._ScopeName != value)
                {
                    this._ScopeName = value;
                    this.OnPropertyChanged("ScopeName");
                }
            }
        }
        private string _ScopeName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RoleAssignmentName
        {
            get
            {
                return this._RoleAssignmentName;
            }
            set
            {
                // The raised name must stay "RoleAssignmentName" to match this property. A
                // mismatch would notify listeners about a property they cannot find.
                if (this._RoleAssignmentName != value)
                {
                    this._RoleAssignmentName = value;
                    this.OnPropertyChanged("RoleAssignmentName");
                }
            }
        }
        private string _RoleAssignmentName;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TaskDefinitionName
        {
            get
            {
                return this._TaskDefinitionName;
            }
            set
            {
                if (this._TaskDefinitionName != value)
                {
                    this._TaskDefinitionName = value;
                    this.OnPropertyChanged("TaskDefinitionName");
                }
            }
        }
        private string _TaskDefinitionName;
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
}
