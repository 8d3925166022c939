using System;
using System.Collections.Generic;
using System.Diagnostics;
using DefaultPageType = WellaNor.Common.Enums.DefaultPageType;
using UserLogType = WellaNor.Common.Enums.UserLogType;

namespace WellaNor.VMPS.Model
{
    /// <summary>
    /// The look of the web site: product name, logo and the features it shows.
    /// </summary>
    [Serializable]
    public class AppAppearance
    {
        /// <summary>
        /// Tallest logo, in pixels, the page header shows.
        /// </summary>
        public const int MaxLogoHeight = 60;

        public string AppName { get; set; }
        public ImageData Logo { get; set; }
        public DateTime LastUpdate { get; set; }
        public int DefaultGridPageSize { get; set; }
        public bool EnabledStaticIPv4Service { get; set; }
        public bool EnableFlexCloneProvisioning { get; set; }
        public bool EnableComplexApprovals { get; set; }
        public bool EnableVirtualDataCenterSkill { get; set; }
    }

    /// <summary>
    /// The bytes of a stored image.
    /// </summary>
    [Serializable]
    public class ImageData
    {
        public byte[] Content { get; set; }

        /// <summary>
        /// Null for no bytes, so a missing logo stays missing.
        /// </summary>
        public static ImageData FromBytes(byte[] content)
        {
            return content == null ? null : new ImageData { Content = content };
        }
    }

    /// <summary>
    /// What a user's home page shows.
    /// </summary>
    [Serializable]
    public class UICustomization : VrmEntity
    {
        public DateTime LastModified { get; set; }
        public DefaultPageType DefaultInitialPage { get; set; }
        public bool ShowDashboard { get; set; }
        public bool ShowVMGrid { get; set; }
        public bool ShowVMGridExport { get; set; }
        public bool ShowVMGridFilters { get; set; }
        public bool ShowVMGridMultiSelect { get; set; }
        public bool ShowVMGridExtraColumns { get; set; }
        public List<string> VMGridDefaultColumns { get; set; }
        public bool ShowPendingRequestsGrid { get; set; }
        public bool ShowPendingRequestGridExport { get; set; }
        public bool ShowReclaimGrid { get; set; }
        public bool ShowReclaimGridExport { get; set; }
        public bool ShowReclaimColumns { get; set; }
        public bool ShowExpiringGrid { get; set; }
        public bool ShowExpiringGridExport { get; set; }
        public bool ShowRecentEventsGrid { get; set; }
        public bool ShowRecentEventsGridExport { get; set; }
        public List<string> RequestVMShownFields { get; set; }
    }

    /// <summary>
    /// A message shown to users, per culture.
    /// </summary>
    [Serializable]
    public class Announcement
    {
        public string Name { get; set; }
        public string Culture { get; set; }
        public string Message { get; set; }
        public DateTime LastUpdate { get; set; }
    }

    /// <summary>
    /// An entry of the audit log.
    /// </summary>
    [Serializable]
    public class Audit
    {
        public int LogID { get; set; }
        public int EventID { get; set; }
        public int Priority { get; set; }
        public TraceEventType Severity { get; set; }
        public string Title { get; set; }
        public DateTime Timestamp { get; set; }
        public string MachineName { get; set; }
        public string AppDomainName { get; set; }
        public string ProcessID { get; set; }
        public string ProcessName { get; set; }
        public string ThreadName { get; set; }
        public string Win32ThreadID { get; set; }
        public string Message { get; set; }
        public string FormattedMessage { get; set; }
        public string Categories { get; set; }
    }

    /// <summary>
    /// A log category.
    /// </summary>
    [Serializable]
    public class Category
    {
        public Guid CategoryID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }

    /// <summary>
    /// A message logged for the users of a group.
    /// </summary>
    [Serializable]
    public class UserLog
    {
        public string Message { get; set; }
        public UserLogType Type { get; set; }
        public DateTime Timestamp { get; set; }
        public GroupBase Group { get; set; }
    }

    /// <summary>
    /// A grid filter and column layout a user saved.
    /// </summary>
    [Serializable]
    public class UserFilter : VrmEntity
    {
        public string UserName { get; set; }
        public string DataSourceName { get; set; }
        public string FilterExpression { get; set; }
        public string ColumnLayout { get; set; }
        public bool AutoAdjustDateValues { get; set; }
        public DateTime CreatedTime { get; set; }
        public DateTime ModifiedTime { get; set; }
        public HashSet<string> ExclusionKeys { get; set; }
    }

    /// <summary>
    /// The identity of this installation: version, schema and licence key.
    /// </summary>
    [Serializable]
    public class VrmID
    {
        public Guid ID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Version { get; set; }
        public string SchemaVersion { get; set; }
        public int LicensedSockets { get; set; }
        public string LicenseKey { get; set; }
    }

    /// <summary>
    /// A named set of property definitions, kept as XML.
    /// </summary>
    [Serializable]
    public class PropertySet
    {
        public Guid PropertySetID { get; set; }
        public string SetName { get; set; }
        public bool IsEnabled { get; set; }
        public bool IsDefault { get; set; }
        public string Description { get; set; }
        public string Xml { get; set; }
    }

    /// <summary>
    /// One value of a metric for an entity.
    /// </summary>
    [Serializable]
    public class Performance
    {
        public Entity Entity { get; set; }
        public string MetricName { get; set; }
        public decimal Value { get; set; }
        public DateTime? TimeStamp { get; set; }
    }

    /// <summary>
    /// The key, name and kind of an entity.
    /// </summary>
    [Serializable]
    public class Entity
    {
        public Entity(VrmEntityBase entity)
        {
            ID = entity.ID;
            Name = entity.Name;
            Type = entity is VirtualMachineTable ? Reflection.EntityType.VirtualMachine
                : entity is VirtualMachineTemplate ? Reflection.EntityType.VirtualMachineTemplate
                : entity is HostBase ? Reflection.EntityType.Host
                : entity is HostReservation ? Reflection.EntityType.HostReservation
                : entity is GlobalProfile ? Reflection.EntityType.GlobalProfile
                : entity is ApprovalGroup ? Reflection.EntityType.ApprovalGroup
                : entity is Request ? Reflection.EntityType.Request
                : throw new NotSupportedException(string.Format("Entity of type {0} has no entity type code.", entity.GetType().Name));
        }

        public Guid ID { get; set; }
        public string Name { get; set; }
        public Reflection.EntityType Type { get; set; }
    }
}
