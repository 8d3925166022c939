/*
 * Defines Entity Framework code-first entities for build profiles, with their properties and
 * operations, plus a DbContext that maps them and further entity types to an existing database.
 * The entities carry DataContract attributes with IsReference, so graphs with back-references,
 * such as a profile and its properties pointing back to it, serialize without looping.
 * OnModelCreating sets the keys that naming conventions cannot infer and the one-to-zero-or-one
 * link between Machine and MachineInstance. Both constructors turn off lazy loading and proxies,
 * so navigation properties are not filled on access and must be loaded explicitly, for example
 * with Include.
 */
namespace WellaNor.DbGeneratorModel
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    
    #region BuildProfile
    /// <summary>
    /// IsReference keeps object identity during serialization: an object reached twice is written
    /// once and later referenced, which is what lets the BuildProfile to BuildProfileProperty to
    /// BuildProfile cycle serialize.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    public class BuildProfile
    {
        /// <summary>
        /// The collections start as empty sets so callers can add items without null checks; the
        /// DataContract serializer does not run constructors, so deserialized instances get
        /// collections only from the serialized data.
        /// </summary>
        public BuildProfile()
        {
            this.BuildProfileProperties = new HashSet<BuildProfileProperty>();
            this.MachineBlueprints = new HashSet<MachineBlueprint>();
            this.BuildProfileOperations = new HashSet<BuildProfileOperation>();
        }

        #region Primitive Properties
    
        [System.Runtime.Serialization.DataMemberAttribute]
        public string BuildProfileName
        {
            get;
            set;
        }
    
        [System.Runtime.Serialization.DataMemberAttribute]
        public int BuildProfileId
        {
            get;
            set;
        }

        #endregion

        #region Navigation Properties
    
        [System.Runtime.Serialization.DataMemberAttribute]
        public virtual ICollection<BuildProfileProperty> BuildProfileProperties
        {
            get;
            set;
        }
    
        [System.Runtime.Serialization.DataMemberAttribute]
        public virtual ICollection<MachineBlueprint> MachineBlueprints
        {
            get;
            set;
        }
    
        [System.Runtime.Serialization.DataMemberAttribute]
        public virtual ICollection<BuildProfileOperation> BuildProfileOperations
        {
            get;
            set;
        }
        #endregion

    }
    #endregion
    
    #region BuildProfileOperation
    [System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    public class BuildProfileOperation
    {
        #region Primitive Properties
    
        [System.Runtime.Serialization.DataMemberAttribute]
        public string OperationName
        {
            get;
            set;
        }
    
        [System.Runtime.Serialization.DataMemberAttribute]
        public string DisplayName
        {
            get;
            set;
        }
    
        [System.Runtime.Serialization.DataMemberAttribute]
        public string WorkflowName
        {
            get;
            set;
        }

        #endregion

        #region Navigation Properties
    
        [System.Runtime.Serialization.DataMemberAttribute]
        public virtual BuildProfile BuildProfile
        {
            get;
            set;
        }
        #endregion

    }
    #endregion
    
    #region BuildProfileProperty
    [System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    public class BuildProfileProperty
    {
        #region Primitive Properties
    
        [System.Runtime.Serialization.DataMemberAttribute]
        public string PropertyName
        {
            get;
            set;
        }
    
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Value
        {
            get;
            set;
        }
    
        [System.Runtime.Serialization.DataMemberAttribute]
        public string Type
        {
            get;
            set;
        }
    
        /// <summary>
        /// Holds the owning profile's key and is also half of the composite key set in
        /// OnModelCreating, so a property name is unique only within one profile.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute]
        public int BuildProfileId
        {
            get;
            set;
        }

        #endregion

        #region Navigation Properties
    
        [System.Runtime.Serialization.DataMemberAttribute]
        public virtual BuildProfile BuildProfile
        {
            get;
            set;
        }
        #endregion

    }
    #endregion
    
    #region Context
    public class DbGeneratorModelEntities : DbContext
    {
        #region Context Configuration
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            #region BuildProfileProperty
    
            // With this composite key, profile 7 and profile 8 can each have a property named X,
            // but a second X under profile 7 violates the key.
            modelBuilder.Entity<BuildProfileProperty>()
                .HasKey(k => new { k.PropertyName, k.BuildProfileId });
            // The column orders match the order of the key parts, so Find takes its arguments as
            // (PropertyName, BuildProfileId).
            modelBuilder.Entity<BuildProfileProperty>()
                .Property(p => p.PropertyName)
                .HasColumnOrder(0);
            modelBuilder.Entity<BuildProfileProperty>()
                .Property(p => p.BuildProfileId)
                .HasColumnOrder(1);
    
            #endregion
    
            #region BuildProfileOperation
    
            // OperationName alone is the key, so an operation name must be unique across all
            // profiles, not just within one.
            modelBuilder.Entity<BuildProfileOperation>()
                .HasKey(k => k.OperationName);
    
            #endregion

            #region MachineGroup
    
            modelBuilder.Entity<MachineGroup>()
                .HasKey(k => k.MachineGroupName);
    
            #endregion

            #region ManagedSystemSchemaOperation
    
            modelBuilder.Entity<ManagedSystemSchemaOperation>()
                .HasKey(k => k.OperationName);
    
            #endregion

            #region Machine
    
            // In this one-to-zero-or-one mapping, Entity Framework uses the MachineInstance
            // primary key as its foreign key, so an instance shares its Machine's key and cannot
            // exist without it.
            modelBuilder.Entity<Machine>()
                .HasOptional(u => u.MachineInstance)
                .WithRequired(i => i.Machine);
    
            #endregion

            #region MachineInstance
    
            // The same relationship seen from the MachineInstance side: here the Machine is
            // required and is the principal.
            modelBuilder.Entity<MachineInstance>()
                .HasRequired(u => u.Machine)
                .WithOptional(m => m.MachineInstance);
    
            #endregion

            #region MachineReservation
    
            // A reservation cannot be saved without a ProvisioningGroup; no inverse navigation is
            // configured.
            modelBuilder.Entity<MachineReservation>()
                .HasRequired(p => p.ProvisioningGroup);
    
            #endregion
            
            // A null initializer stops Entity Framework from creating or checking the schema, so
            // the database must already match this model.
            Database.SetInitializer<DbGeneratorModelEntities>(null);
        }
        #endregion

        /// <summary>
        /// The "name=" form requires a connection string with this name in the application
        /// configuration; without one, construction fails.
        /// </summary>
        public DbGeneratorModelEntities()
            : base("name=DbGeneratorModelEntities")
        {
            // Without proxies, queries return plain instances of these classes, which the
            // DataContract serializer can handle directly; the second constructor repeats these
            // settings and must be kept in step.
            this.Configuration.LazyLoadingEnabled = false;
            this.Configuration.ProxyCreationEnabled = false;
        }
        public DbGeneratorModelEntities(string connectionString)
            : base(connectionString)
        {
            this.Configuration.LazyLoadingEnabled = false;
            this.Configuration.ProxyCreationEnabled = false;
        }
        #region DbSets
    
        /// <summary>
        /// DbContext fills these set properties when it is constructed.
        /// </summary>
        public DbSet<ProvisioningGroup> ProvisioningGroups { get; set; }
        public DbSet<MachineInstance> MachineInstances { get; set; }
        public DbSet<MachineBlueprint> MachineBlueprints { get; set; }
        public DbSet<Machine> Machines { get; set; }
        public DbSet<MachineReservation> MachineReservations { get; set; }
        public DbSet<BuildProfile> BuildProfiles { get; set; }
        public DbSet<ManagedSystemSchema> ManagedSystemSchemas { get; set; }
        public DbSet<MachineGroup> MachineGroups { get; set; }
        public DbSet<BuildProfileProperty> BuildProfileProperties { get; set; }
        public DbSet<BuildProfileOperation> BuildProfileOperations { get; set; }
        public DbSet<ManagedSystemSchemaOperation> ManagedSystemSchemaOperations { get; set; }
        public DbSet<TestExecutionResult> TestExecutionResults { get; set; }

        #endregion
    }
    #endregion
}
