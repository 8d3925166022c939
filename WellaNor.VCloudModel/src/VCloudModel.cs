/*
 * Defines an Entity Framework code-first model of a three-level hierarchy: each vCloud server owns
 * organizations, and each organization owns vApp templates. The same entity classes are
 * DataContract types, so they can be stored by the context and also serialized. The context turns
 * off lazy loading and proxies. It maps each type to its own table under one schema and links them
 * with foreign-key columns that no entity property exposes.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Runtime.Serialization;

namespace WellaNor.VCloudModel
{
    /// <summary>
    /// IsReference makes the serializer write each object once and refer back to it. This keeps the
    /// template-to-organization and organization-to-server back-links from looping.
    /// </summary>
    [DataContract(IsReference = true)]
    public class VAppTemplate
    {
        [DataMember] public int Id { get; set; }
        [DataMember] public string Href { get; set; }
        [DataMember] public string UniqueId { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public string Description { get; set; }
        [DataMember] public long TotalDiskSizeInGB { get; set; }
        [DataMember] public int TotalCpuCount { get; set; }
        [DataMember] public long TotalMemoryInMB { get; set; }

        [DataMember] public virtual Organization Organization { get; set; }
    }

    [DataContract(IsReference = true)]
    public class VcloudServer
    {
        /// <summary>
        /// Starting with an empty set lets callers add organizations to a new server without a null
        /// check.
        /// </summary>
        public VcloudServer()
        {
            this.Organizations = new HashSet<Organization>();
        }

        [DataMember] public int Id { get; set; }
        [DataMember] public Guid EndpointId { get; set; }

        [DataMember] public virtual ICollection<Organization> Organizations { get; set; }
    }

    [DataContract(IsReference = true)]
    public class Organization
    {
        public Organization()
        {
            this.VAppTemplates = new HashSet<VAppTemplate>();
        }

        [DataMember] public int Id { get; set; }
        [DataMember] public string Href { get; set; }
        [DataMember] public string UniqueId { get; set; }
        [DataMember] public string Name { get; set; }

        [DataMember] public virtual VcloudServer VcloudServer { get; set; }
        [DataMember] public virtual ICollection<VAppTemplate> VAppTemplates { get; set; }
    }

    public class VCloudModelEntities : DbContext
    {
        public VCloudModelEntities()
            : base("name=VCloudModelEntities")
        {
            // With both switches off, navigation properties stay null or empty until loaded with
            // Include or explicit loading. The entities are also plain classes rather than
            // generated proxies, which the DataContract serializer can handle.
            Configuration.LazyLoadingEnabled = false;
            Configuration.ProxyCreationEnabled = false;
        }

        public VCloudModelEntities(string connectionString)
            : base(connectionString)
        {
            Configuration.LazyLoadingEnabled = false;
            Configuration.ProxyCreationEnabled = false;
        }

        public DbSet<VcloudServer> VcloudServers { get; set; }
        public DbSet<Organization> Organizations { get; set; }
        public DbSet<VAppTemplate> VAppTemplates { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Removing this convention stops Entity Framework from expecting an EdmMetadata table
            // for model hash checks.
            modelBuilder.Conventions.Remove<IncludeMetadataConvention>();

            // Map entity types to tables
            modelBuilder.Entity<VcloudServer>().ToTable("VcloudServers", "WellaNor.VCloudModel");
            modelBuilder.Entity<Organization>().ToTable("Organizations", "WellaNor.VCloudModel");
            modelBuilder.Entity<VAppTemplate>().ToTable("VAppTemplates", "WellaNor.VCloudModel");

            // Configure entity mappings

            // Configure Organization mappings
            modelBuilder.Entity<Organization>().HasRequired(o => o.VcloudServer).WithMany(s => s.Organizations)
                .Map(p => p.MapKey("VcloudServerId"));

            // Configure VAppTemplate mappings
            modelBuilder.Entity<VAppTemplate>().HasRequired(t => t.Organization).WithMany(o => o.VAppTemplates)
                .Map(p => p.MapKey("OrganizationId"));

            // With no initializer, Entity Framework never creates or checks the schema, so the
            // tables under the "WellaNor.VCloudModel" schema must already exist.
            Database.SetInitializer<VCloudModelEntities>(null);
        }
    }
}
