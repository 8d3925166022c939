using System;
using System.Collections.Generic;
using System.Data.EntityClient;
using System.Data.Objects;

namespace WellaNor.Repository.Runtime.TrackingModel
{
    /// <summary>
    /// The TrackingModel of the repository database (TrackingModelEntities.edmx).
    /// </summary>
    public partial class TrackingModelEntities : ObjectContext
    {
        /// <summary>
        /// Must equal the entity container name of the model and the name of the connection string
        /// in the config file.
        /// </summary>
        private const string ContainerName = "TrackingModelEntities";

        /// <summary>
        /// Each ObjectSet is created on first access and then reused for the life of the context.
        /// </summary>
        private ObjectSet<TrackingSource> trackingSources;
        private ObjectSet<TrackingCategory> trackingCategories;
        private ObjectSet<TrackingLogItem> trackingLogItems;
        private ObjectSet<AuditModule> auditModules;
        private ObjectSet<AuditModuleAction> auditModuleActions;
        private ObjectSet<AuditLogItem> auditLogItems;
        private ObjectSet<AuditLogItemProperty> auditLogItemProperties;

        /// <summary>
        /// Initializes a new TrackingModelEntities object from the connection string of that name in the config file.
        /// </summary>
        public TrackingModelEntities()
            : base("name=" + ContainerName, ContainerName)
        {
        }

        /// <summary>
        /// Initializes a new TrackingModelEntities object.
        /// </summary>
        public TrackingModelEntities(string connectionString)
            : base(connectionString, ContainerName)
        {
        }

        /// <summary>
        /// Initializes a new TrackingModelEntities object.
        /// </summary>
        public TrackingModelEntities(EntityConnection connection)
            : base(connection, ContainerName)
        {
        }

        public ObjectSet<TrackingSource> TrackingSources
        {
            // The entity set name must match the model; the matching AddTo method passes the same
            // name.
            get { return this.trackingSources ?? (this.trackingSources = this.CreateObjectSet<TrackingSource>("TrackingSources")); }
        }

        public void AddToTrackingSources(TrackingSource value)
        {
            // AddObject only queues the insert; it is written at SaveChanges.
            this.AddObject("TrackingSources", value);
        }

        public ObjectSet<TrackingCategory> TrackingCategories
        {
            get { return this.trackingCategories ?? (this.trackingCategories = this.CreateObjectSet<TrackingCategory>("TrackingCategories")); }
        }

        public void AddToTrackingCategories(TrackingCategory value)
        {
            this.AddObject("TrackingCategories", value);
        }

        public ObjectSet<TrackingLogItem> TrackingLogItems
        {
            get { return this.trackingLogItems ?? (this.trackingLogItems = this.CreateObjectSet<TrackingLogItem>("TrackingLogItems")); }
        }

        public void AddToTrackingLogItems(TrackingLogItem value)
        {
            this.AddObject("TrackingLogItems", value);
        }

        public ObjectSet<AuditModule> AuditModules
        {
            get { return this.auditModules ?? (this.auditModules = this.CreateObjectSet<AuditModule>("AuditModules")); }
        }

        public void AddToAuditModules(AuditModule value)
        {
            this.AddObject("AuditModules", value);
        }

        public ObjectSet<AuditModuleAction> AuditModuleActions
        {
            get { return this.auditModuleActions ?? (this.auditModuleActions = this.CreateObjectSet<AuditModuleAction>("AuditModuleActions")); }
        }

        public void AddToAuditModuleActions(AuditModuleAction value)
        {
            this.AddObject("AuditModuleActions", value);
        }

        public ObjectSet<AuditLogItem> AuditLogItems
        {
            get { return this.auditLogItems ?? (this.auditLogItems = this.CreateObjectSet<AuditLogItem>("AuditLogItems")); }
        }

        public void AddToAuditLogItems(AuditLogItem value)
        {
            this.AddObject("AuditLogItems", value);
        }

        public ObjectSet<AuditLogItemProperty> AuditLogItemProperties
        {
            get { return this.auditLogItemProperties ?? (this.auditLogItemProperties = this.CreateObjectSet<AuditLogItemProperty>("AuditLogItemProperties")); }
        }

        public void AddToAuditLogItemProperties(AuditLogItemProperty value)
        {
            this.AddObject("AuditLogItemProperties", value);
        }
    }

    public partial class TrackingSource
    {
        /// <summary>
        /// Property names must match the model's properties, so a rename here needs the same rename
        /// in the model.
        /// </summary>
        public int Id { get; set; }
        public string Name { get; set; }
    }

    public partial class TrackingCategory
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public bool IsCustom { get; set; }
    }

    public partial class TrackingLogItem
    {
        public int Id { get; set; }
        /// <summary>
        /// Holds a UTC time, as the name states; callers are expected to store DateTime.UtcNow
        /// rather than local time.
        /// </summary>
        public DateTime LogDatetimeUtc { get; set; }
        public string MachineName { get; set; }
        public string Message { get; set; }
        public string StackTrace { get; set; }
        public string UserName { get; set; }

        public TrackingSource TrackingSource { get; set; }
        public TrackingCategory TrackingCategory { get; set; }
    }

    public partial class AuditModule
    {
        public int Id { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// The collection is created with the object, so a new instance never has a null
        /// AuditModuleActions.
        /// </summary>
        public ICollection<AuditModuleAction> AuditModuleActions { get; set; } = new List<AuditModuleAction>();
    }

    public partial class AuditModuleAction
    {
        public int Id { get; set; }
        public string Name { get; set; }

        public AuditModule AuditModule { get; set; }
    }

    public partial class AuditLogItem
    {
        public int Id { get; set; }
        public DateTime LogDatetimeUtc { get; set; }
        public string Message { get; set; }
        public string UserName { get; set; }
        public string EntityName { get; set; }
        public string EntityInstanceId { get; set; }
        public string EntityInstanceName { get; set; }

        public TrackingSource TrackingSource { get; set; }
        public AuditModuleAction AuditModuleAction { get; set; }
        /// <summary>
        /// Created with the object, so properties can be added to a new log item without a null
        /// check.
        /// </summary>
        public ICollection<AuditLogItemProperty> AuditLogItemProperties { get; set; } = new List<AuditLogItemProperty>();
    }

    public partial class AuditLogItemProperty
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        /// <summary>
        /// The spelling of IsEncyrpted is the model's property name and must stay as is to keep the
        /// mapping.
        /// </summary>
        public bool IsEncyrpted { get; set; }

        public AuditLogItem AuditLogItem { get; set; }
    }
}
