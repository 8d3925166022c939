// The schema classes that VcloudRestSchema_V5_1.cs and .2.cs name (base classes, XmlInclude lists, member types)
// and that the vCloud interface and activities use, which the first commit lacks: each with the base its XmlInclude
// lists give it and only the members callers use.
namespace com.evteto.vcloud.api.rest.schema {
    using System.Xml;

    /// <summary>
    /// Declares no members, so a reference of this type only lets callers test for or cast to a
    /// concrete type.
    /// </summary>
    public abstract class VCloudExtensibleType { }

    public class ReferenceType : VCloudExtensibleType {
        /// <summary>
        /// All four are plain strings left null when not set; nothing here ties href and id
        /// together.
        /// </summary>
        public string href { get; set; }
        public string id { get; set; }
        public string name { get; set; }
        public string type { get; set; }
    }

    /// <summary>
    /// As a ReferenceType subclass, a LinkType can be passed wherever a reference is expected; rel
    /// adds the link's relation.
    /// </summary>
    public class LinkType : ReferenceType {
        public string rel { get; set; }
    }

    public class ErrorType : VCloudExtensibleType {
        public string message { get; set; }
    }

    public class ResourceEntityType : EntityType {
        /// <summary>
        /// An int that is 0 when unset, so a 0 cannot be told apart from a missing status.
        /// MediaType and DiskType inherit it.
        /// </summary>
        public int status { get; set; }
    }

    public class VAppTemplateChildrenType : VCloudExtensibleType {
        public VAppTemplateType[] Vm { get; set; }
    }

    public class VdcType : EntityType {
        /// <summary>
        /// A free string; no enum or check limits its values.
        /// </summary>
        public string AllocationModel { get; set; }
        /// <summary>
        /// Cpu and Memory each carry a Limit and a Used value, and either may be null.
        /// </summary>
        public ComputeCapacityType ComputeCapacity { get; set; }
        public AvailableNetworksType AvailableNetworks { get; set; }
        public VdcStorageProfilesType VdcStorageProfiles { get; set; }
        /// <summary>
        /// Under XmlSerializer's Specified convention, IsEnabled is written only when
        /// IsEnabledSpecified is true. After reading, a false IsEnabledSpecified means the value
        /// was absent and IsEnabled is just the default false.
        /// </summary>
        public bool IsEnabled { get; set; }
        public bool IsEnabledSpecified { get; set; }
    }

    public class ComputeCapacityType : VCloudExtensibleType {
        public CapacityWithUsageType Cpu { get; set; }
        public CapacityWithUsageType Memory { get; set; }
    }

    public class CapacityWithUsageType : VCloudExtensibleType {
        /// <summary>
        /// Both are longs with no unit conversion here, and nothing keeps Used at or below Limit.
        /// </summary>
        public long Limit { get; set; }
        public long Used { get; set; }
    }

    public class AvailableNetworksType : VCloudExtensibleType {
        /// <summary>
        /// Null or empty when no networks are listed; each entry is only a reference.
        /// </summary>
        public ReferenceType[] Network { get; set; }
    }

    public class VdcStorageProfilesType : VCloudExtensibleType {
        public ReferenceType[] VdcStorageProfile { get; set; }
    }

    public class UserType : EntityType {
        /// <summary>
        /// Only the role's reference fields are carried (href, id, name, type), not the role's
        /// contents.
        /// </summary>
        public ReferenceType Role { get; set; }
        public bool IsExternal { get; set; }
        /// <summary>
        /// Each flag pairs with a Specified partner in the same way as VdcType.IsEnabled.
        /// </summary>
        public bool IsExternalSpecified { get; set; }
        public bool IsEnabled { get; set; }
        public bool IsEnabledSpecified { get; set; }
    }

    public class VAppNetworkConfigurationType : ResourceType {
        public NetworkConfigurationType Configuration { get; set; }
        public bool IsDeployed { get; set; }
        public bool IsDeployedSpecified { get; set; }
        /// <summary>
        /// A string of its own, separate from Configuration, which may be null.
        /// </summary>
        public string networkName { get; set; }
    }

    public class NetworkConfigurationType : VCloudExtensibleType {
        public ReferenceType ParentNetwork { get; set; }
        /// <summary>
        /// FenceMode is a free string, and ParentNetwork may be null.
        /// </summary>
        public string FenceMode { get; set; }
    }

    public class InstantiateVAppTemplateParamsType : VCloudExtensibleType {
        public string name { get; set; }
        /// <summary>
        /// Each bool with a Specified partner is sent only when the partner is true. Setting deploy
        /// = true alone leaves deploySpecified false, and the flag goes unsent.
        /// </summary>
        public bool deploy { get; set; }
        public bool deploySpecified { get; set; }
        public bool powerOn { get; set; }
        public bool powerOnSpecified { get; set; }
        /// <summary>
        /// Holds sections such as NetworkConfigSectionType or LeaseSettingsSectionType, typed as
        /// the abstract Section_Type.
        /// </summary>
        public InstantiationParamsType InstantiationParams { get; set; }
        public ReferenceType Source { get; set; }
        /// <summary>
        /// Per-VM settings, each pairing a VM Source with a StorageProfile.
        /// </summary>
        public SourcedVmInstantiationParamsType[] SourcedVmInstantiationParams { get; set; }
        public bool AllEULAsAccepted { get; set; }
        public bool AllEULAsAcceptedSpecified { get; set; }
        public bool linkedClone { get; set; }
        public bool linkedCloneSpecified { get; set; }
    }

    public class InstantiationParamsType : VCloudExtensibleType {
        /// <summary>
        /// Items are typed as the abstract Section_Type, so readers test each item's runtime type
        /// to find the section they need.
        /// </summary>
        public Section_Type[] Items { get; set; }
    }

    public class SourcedVmInstantiationParamsType : VCloudExtensibleType {
        public ReferenceType Source { get; set; }
        /// <summary>
        /// Either reference may be null.
        /// </summary>
        public ReferenceType StorageProfile { get; set; }
    }

    public class QueryResultRecordType : ResourceType {
        public string id { get; set; }
    }

    /// <summary>
    /// Has the same members as QueryResultAdminVAppTemplateRecordType, but the two are siblings.
    /// Code reading both must handle each type, since one cannot be cast to the other.
    /// </summary>
    public class QueryResultVAppTemplateRecordType : QueryResultRecordType {
        public string name { get; set; }
        public string org { get; set; }
        public bool isPublished { get; set; }
    }

    public class QueryResultAdminVAppTemplateRecordType : QueryResultRecordType {
        public string name { get; set; }
        public string org { get; set; }
        public bool isPublished { get; set; }
    }

    /// <summary>
    /// The limit and usage are longs in the unit their names state; vdc and vdcName are separate
    /// strings, neither derived from the other.
    /// </summary>
    public class QueryResultOrgVdcStorageProfileRecordType : QueryResultRecordType {
        public string name { get; set; }
        public bool isEnabled { get; set; }
        public bool isDefaultStorageProfile { get; set; }
        public int numberOfConditions { get; set; }
        public long storageLimitMB { get; set; }
        public long storageUsedMB { get; set; }
        public string vdc { get; set; }
        public string vdcName { get; set; }
    }

    /// <summary>
    /// A sibling of QueryResultOrgVdcStorageProfileRecordType with the same members, so casts
    /// between the two fail.
    /// </summary>
    public class QueryResultAdminOrgVdcStorageProfileRecordType : QueryResultRecordType {
        public string name { get; set; }
        public bool isEnabled { get; set; }
        public bool isDefaultStorageProfile { get; set; }
        public int numberOfConditions { get; set; }
        public long storageLimitMB { get; set; }
        public long storageUsedMB { get; set; }
        public string vdc { get; set; }
        public string vdcName { get; set; }
    }

    // OVF envelope, sections and CIM values.
    public class Msg_Type { }

    /// <summary>
    /// Every section carries Info, and the concrete kind is known only from the subclass.
    /// </summary>
    public abstract class Section_Type {
        public Msg_Type Info { get; set; }
    }

    public class NetworkConnectionSectionType : Section_Type {
        /// <summary>
        /// Null or empty when there are no connections.
        /// </summary>
        public NetworkConnectionType[] NetworkConnection { get; set; }
    }

    public class NetworkConnectionType : VCloudExtensibleType {
        /// <summary>
        /// Nothing here keeps NetworkConnectionIndex unique across the array.
        /// </summary>
        public int NetworkConnectionIndex { get; set; }
        public bool IsConnected { get; set; }
        public string MACAddress { get; set; }
        public string network { get; set; }
    }

    public class NetworkConfigSectionType : Section_Type {
        public VAppNetworkConfigurationType[] NetworkConfig { get; set; }
    }

    public class LeaseSettingsSectionType : Section_Type {
        /// <summary>
        /// An unset DateTime is DateTime.MinValue, so check the matching Specified flag before
        /// using either expiration.
        /// </summary>
        public System.DateTime DeploymentLeaseExpiration { get; set; }
        public bool DeploymentLeaseExpirationSpecified { get; set; }
        public System.DateTime StorageLeaseExpiration { get; set; }
        public bool StorageLeaseExpirationSpecified { get; set; }
    }

    public class GuestCustomizationSectionType : Section_Type {
        /// <summary>
        /// JoinDomainEnabled has no Specified partner, unlike Enabled and ChangeSid, so its value
        /// is always present on the object.
        /// </summary>
        public bool Enabled { get; set; }
        public bool EnabledSpecified { get; set; }
        public bool ChangeSid { get; set; }
        public bool ChangeSidSpecified { get; set; }
        public bool JoinDomainEnabled { get; set; }
        public string DomainName { get; set; }
        public string DomainUserName { get; set; }
        public string DomainUserPassword { get; set; }
        public string ComputerName { get; set; }
    }

    public class VirtualHardwareSection_Type : Section_Type {
        /// <summary>
        /// Each entry is read through its ResourceType, ElementName, HostResource and
        /// VirtualQuantity.
        /// </summary>
        public RASD_Type[] Item { get; set; }
    }

    public class RASD_Type {
        public cimString ElementName { get; set; }
        public cimString[] HostResource { get; set; }
        /// <summary>
        /// The property is named ResourceType but its type is ResourceType1. Inside RASD_Type the
        /// simple name ResourceType binds to this property, so the class ResourceType must be
        /// reached through its namespace there.
        /// </summary>
        public ResourceType1 ResourceType { get; set; }
        /// <summary>
        /// Holds a ulong, so a negative quantity cannot be stored.
        /// </summary>
        public cimUnsignedLong VirtualQuantity { get; set; }
    }

    public class ResourceType1 {
        /// <summary>
        /// The kind code is kept as a string, not a number.
        /// </summary>
        public string Value { get; set; }
    }

    public class cimString {
        /// <summary>
        /// These are System.Xml.XmlAttribute objects, the extra attributes of the element, kept
        /// beside the text in Value.
        /// </summary>
        public XmlAttribute[] AnyAttr { get; set; }
        public string Value { get; set; }
    }

    public class cimUnsignedLong {
        public ulong Value { get; set; }
    }

    public class EnvelopeType {
        /// <summary>
        /// Item is either a VirtualSystem_Type or a VirtualSystemCollection_Type, so read it by
        /// type test.
        /// </summary>
        public Content_Type Item { get; set; }
    }

    public abstract class Content_Type {
        public string id { get; set; }
    }

    public class VirtualSystem_Type : Content_Type {
        public Section_Type[] Items { get; set; }
    }

    public class VirtualSystemCollection_Type : Content_Type {
        /// <summary>
        /// Items1 may hold further collections, so a walk over an envelope must recurse until it
        /// reaches VirtualSystem_Type entries. Example: envelope, then collection, then collection,
        /// then system is two levels of recursion.
        /// </summary>
        public Content_Type[] Items1 { get; set; }
    }

    /// <summary>
    /// These sections carry only the inherited Info, but let each kind be told apart by its runtime
    /// type.
    /// </summary>
    public class AnnotationSection_Type : Section_Type { }
    public class CustomizationSectionType : Section_Type { }
    public class DefaultStorageProfileSection_Type : Section_Type { }
    public class DeploymentOptionSection_Type : Section_Type { }
    public class DiskSection_Type : Section_Type { }
    public class EulaSection_Type : Section_Type { }
    public class InstallSection_Type : Section_Type { }
    public class NetworkSection_Type : Section_Type { }
    public class OperatingSystemSection_Type : Section_Type { }
    public class PlatformSection_Type : Section_Type { }
    public class ProductSection_Type : Section_Type { }
    public class PropertySection_Type : Section_Type { }
    public class ResourceAllocationSection_Type : Section_Type { }
    public class RuntimeInfoSectionType : Section_Type { }
    public class SnapshotSectionType : Section_Type { }
    public class StartupSection_Type : Section_Type { }
    /// <summary>
    /// Derives from nothing, unlike the section types.
    /// </summary>
    public class Environment_Type { }

    // Named only in XmlInclude lists and member types.
    public class NumericRangeType : VCloudExtensibleType { }
    public class VdsContextType : VCloudExtensibleType { }
    public class VimObjectRefType : VCloudExtensibleType { }

    /// <summary>
    /// Each type below inherits every member of its base. For example, AdminVdcType has VdcType's
    /// AllocationModel, ComputeCapacity and IsEnabled.
    /// </summary>
    public class AclRuleType : EntityType { }
    public class ApiDefinitionType : EntityType { }
    public class AdminApiDefinitionType : ApiDefinitionType { }
    public class CatalogType : EntityType { }
    public class AdminCatalogType : CatalogType { }
    public class CatalogItemType : EntityType { }
    public class DatastoreType : EntityType { }
    public class GatewayType : EntityType { }
    public class GroupType : EntityType { }
    public class HostType : EntityType { }
    public class NetworkType : EntityType { }
    public class ExternalNetworkType : NetworkType { }
    /// <summary>
    /// A three-level chain, so a NetworkType reference can hold an ExternalNetworkType or a
    /// VMWExternalNetworkType.
    /// </summary>
    public class VMWExternalNetworkType : ExternalNetworkType { }
    public class OrgNetworkType : NetworkType { }
    public class OrgVdcNetworkType : NetworkType { }
    public class VAppNetworkType : NetworkType { }
    public class OrgType : EntityType { }
    public class AdminOrgType : OrgType { }
    public class AdminVdcType : VdcType { }
    public class ProviderVdcType : EntityType { }
    public class VMWProviderVdcType : ProviderVdcType { }
    public class ProviderVdcStorageProfileType : EntityType { }
    public class VMWProviderVdcStorageProfileType : ProviderVdcStorageProfileType { }
    public class ResourceClassType : EntityType { }
    public class ResourceClassActionType : EntityType { }
    public class ResourcePoolType : EntityType { }
    public class RightType : EntityType { }
    public class RoleType : EntityType { }
    public class ServerType : EntityType { }
    public class ShieldManagerType : ServerType { }
    public class VimServerType : ServerType { }
    public class ServiceType : EntityType { }
    public class AdminServiceType : ServiceType { }
    public class ServiceResourceType : EntityType { }
    public class StrandedItemType : EntityType { }
    public class TaskRequestBaseType : EntityType { }
    public class BlockingTaskType : TaskRequestBaseType { }
    public class TasksListType : EntityType { }
    public class VCloudType : EntityType { }
    public class VdcStorageProfileType : EntityType { }
    public class AdminVdcStorageProfileType : VdcStorageProfileType { }
    /// <summary>
    /// Both inherit status from ResourceEntityType.
    /// </summary>
    public class MediaType : ResourceEntityType { }
    public class DiskType : ResourceEntityType { }

    public class FileDescriptorType : IdentifiableResourceType { }
    public class AdminFileDescriptorType : FileDescriptorType { }
    public class AdminServiceLinkType : IdentifiableResourceType { }
    public class ApiFilterType : IdentifiableResourceType { }

    public class AllocatedIpAddressType : ResourceType { }
    public class AllocatedIpAddressesType : ResourceType { }
    public class AmqpSettingsType : ResourceType { }
    public class AmqpSettingsTestType : ResourceType { }
    public class ApiExtensibilityType : ResourceType { }
    public class BlockingTaskOperationParamsType : ResourceType { }
    public class BlockingTaskSettingsType : ResourceType { }
    public class BlockingTaskUpdateProgressParamsType : ResourceType { }
    public class BrandingSettingsType : ResourceType { }
    public class ContainerType : ResourceType { }
    public class EmailSettingsType : ResourceType { }
    public class ExtensionServicesType : ResourceType { }
    public class GeneralSettingsType : ResourceType { }
    public class KerberosSettingsType : ResourceType { }
    public class LdapGroupAttributesType : ResourceType { }
    public class LdapSettingsType : ResourceType { }
    public class LdapUserAttributesType : ResourceType { }
    public class LicenseMetricsInfoType : ResourceType { }
    public class LicenseType : ResourceType { }
    public class LicensingReportType : ResourceType { }
    public class LookupServiceParamsType : ResourceType { }
    public class LookupServiceSettingsType : ResourceType { }
    public class MetadataEntryType : ResourceType { }
    public class MetadataType : ResourceType { }
    public class MetadataValueType : ResourceType { }
    public class NotificationsSettingsType : ResourceType { }
    public class OrganizationResourcePoolSetType : ResourceType { }
    public class OrgEmailSettingsType : ResourceType { }
    public class OrgFederationSettingsType : ResourceType { }
    public class OrgGeneralSettingsType : ResourceType { }
    public class OrgGuestPersonalizationSettingsType : ResourceType { }
    public class OrgLdapSettingsType : ResourceType { }
    public class OrgLeaseSettingsType : ResourceType { }
    public class OrgListType : ResourceType { }
    public class OrgOperationLimitsSettingsType : ResourceType { }
    public class OrgPasswordPolicySettingsType : ResourceType { }
    public class OrgSettingsType : ResourceType { }
    public class OrgVAppTemplateLeaseSettingsType : ResourceType { }
    public class ProductSectionListType : ResourceType { }
    public class ProviderVdcMergeParamsType : ResourceType { }
    /// <summary>
    /// QueryListType, QueryResultRecordsType and ReferencesType derive from ContainerType rather
    /// than directly from ResourceType, so a ContainerType reference accepts all three.
    /// </summary>
    public class QueryListType : ContainerType { }
    public class QueryResultRecordsType : ContainerType { }
    public class QueryResultType : ResourceType { }
    public class RasdItemsListType : ResourceType { }
    public class ReferencesType : ContainerType { }
    public class RequestOperationParamsType : ResourceType { }
    public class ResourcePoolListType : ResourceType { }
    public class RightRefsType : ResourceType { }
    public class SessionType : ResourceType { }
    public class SmtpSettingsType : ResourceType { }
    public class SubAllocationsType : ResourceType { }
    public class SupportedOperatingSystemsInfoType : ResourceType { }
    public class SystemPasswordPolicySettingsType : ResourceType { }
    public class SystemSettingsType : ResourceType { }
    public class TaskOperationListType : ResourceType { }
    public class VdcReferencesType : ResourceType { }
    public class VimObjectRefListType : ResourceType { }
    public class VmPendingQuestionType : ResourceType { }
    public class VmsType : ResourceType { }
    public class VMWExtensionType : ResourceType { }
    public class VMWExternalNetworkReferencesType : ResourceType { }
    public class VMWHostReferencesType : ResourceType { }
    public class VMWNetworkPoolReferencesType : ResourceType { }
    public class VMWProviderVdcReferencesType : ResourceType { }
    public class VMWProviderVdcResourcePoolType : ResourceType { }
    public class VMWProviderVdcResourcePoolSetType : ResourceType { }
    public class VMWStorageProfilesType : ResourceType { }
    public class VMWVimServerReferencesType : ResourceType { }
}
