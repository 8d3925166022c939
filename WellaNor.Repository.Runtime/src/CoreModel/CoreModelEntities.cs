using System;
using System.Collections.Generic;
using System.Data.EntityClient;
using System.Data.Objects;

namespace WellaNor.Repository.Runtime.CoreModel
{
    /// <summary>
    /// The CoreModel of the repository database (CoreModelEntities.edmx).
    /// </summary>
    public partial class CoreModelEntities : ObjectContext
    {
        /// <summary>
        /// Serves both as the default connection string name and as the entity container name, so
        /// it must match the container in the model.
        /// </summary>
        private const string ContainerName = "CoreModelEntities";

        /// <summary>
        /// Each set is created on first access and then reused for the life of this context.
        /// </summary>
        private ObjectSet<GlobalPropertyGroup> globalPropertyGroups;
        private ObjectSet<GlobalPropertySubGroup> globalPropertySubGroups;
        private ObjectSet<GlobalPropertyItem> globalPropertyItems;

        /// <summary>
        /// Initializes a new CoreModelEntities object from the connection string of that name in the config file.
        /// </summary>
        public CoreModelEntities()
            : base("name=" + ContainerName, ContainerName)
        {
        }

        /// <summary>
        /// Initializes a new CoreModelEntities object.
        /// </summary>
        public CoreModelEntities(string connectionString)
            : base(connectionString, ContainerName)
        {
        }

        /// <summary>
        /// Initializes a new CoreModelEntities object.
        /// </summary>
        public CoreModelEntities(EntityConnection connection)
            : base(connection, ContainerName)
        {
        }

        public ObjectSet<GlobalPropertyGroup> GlobalPropertyGroups
        {
            // The set name must match an entity set in the container; a mismatch throws on first
            // access, not at construction.
            get { return this.globalPropertyGroups ?? (this.globalPropertyGroups = this.CreateObjectSet<GlobalPropertyGroup>("GlobalPropertyGroups")); }
        }

        public void AddToGlobalPropertyGroups(GlobalPropertyGroup value)
        {
            // The object is only marked as added; nothing reaches the database until SaveChanges.
            this.AddObject("GlobalPropertyGroups", value);
        }

        public ObjectSet<GlobalPropertySubGroup> GlobalPropertySubGroups
        {
            get { return this.globalPropertySubGroups ?? (this.globalPropertySubGroups = this.CreateObjectSet<GlobalPropertySubGroup>("GlobalPropertySubGroups")); }
        }

        public void AddToGlobalPropertySubGroups(GlobalPropertySubGroup value)
        {
            this.AddObject("GlobalPropertySubGroups", value);
        }

        public ObjectSet<GlobalPropertyItem> GlobalPropertyItems
        {
            get { return this.globalPropertyItems ?? (this.globalPropertyItems = this.CreateObjectSet<GlobalPropertyItem>("GlobalPropertyItems")); }
        }

        public void AddToGlobalPropertyItems(GlobalPropertyItem value)
        {
            this.AddObject("GlobalPropertyItems", value);
        }
    }

    public partial class GlobalPropertyGroup
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// Collections start empty rather than null, so children can be added to a new group
        /// directly.
        /// </summary>
        public ICollection<GlobalPropertySubGroup> GlobalPropertySubGroups { get; set; } = new List<GlobalPropertySubGroup>();
    }

    public partial class GlobalPropertySubGroup
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public GlobalPropertyGroup GlobalPropertyGroup { get; set; }
        public ICollection<GlobalPropertyItem> GlobalPropertyItems { get; set; } = new List<GlobalPropertyItem>();
    }

    public partial class GlobalPropertyItem
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public string Description { get; set; }
        public string Value { get; set; }
        public bool IsEncrypted { get; set; }
        public bool IsHidden { get; set; }
        public bool IsReadOnly { get; set; }

        /// <summary>
        /// Back reference to the owning sub-group; items hang off sub-groups, which in turn hang
        /// off groups.
        /// </summary>
        public GlobalPropertySubGroup GlobalPropertySubGroup { get; set; }
    }
}
