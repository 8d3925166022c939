namespace EvteTo.vSphere {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    // The vim25 data objects and enumerations that the proxy's operations and the vSphere interface use, with the
    // members they read or set, in schema order. Each base type names its derived types for the serializer.

    [GeneratedCode("wsdl", "4.0.30319.17929"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:vim25")]
    public class ManagedObjectReference {
        [XmlAttribute()]
        public string type { get; set; }
        [XmlText()]
        public string Value { get; set; }
    }

    [GeneratedCode("wsdl", "4.0.30319.17929"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:vim25")]
    [XmlInclude(typeof(ServiceContent)), XmlInclude(typeof(UserSession)), XmlInclude(typeof(PropertyFilterSpec)), XmlInclude(typeof(PropertySpec))]
    [XmlInclude(typeof(ObjectSpec)), XmlInclude(typeof(SelectionSpec)), XmlInclude(typeof(ObjectContent)), XmlInclude(typeof(TaskInfo))]
    [XmlInclude(typeof(LocalizedMethodFault)), XmlInclude(typeof(Description)), XmlInclude(typeof(VirtualHardware)), XmlInclude(typeof(VirtualDevice))]
    [XmlInclude(typeof(VirtualDeviceBackingInfo)), XmlInclude(typeof(VirtualDeviceConnectInfo)), XmlInclude(typeof(VirtualDeviceConfigSpec))]
    [XmlInclude(typeof(VirtualMachineConfigSpec)), XmlInclude(typeof(DistributedVirtualSwitchPortConnection)), XmlInclude(typeof(ConfigTarget))]
    [XmlInclude(typeof(DistributedVirtualPortgroupInfo)), XmlInclude(typeof(HostConnectSpec)), XmlInclude(typeof(VirtualMachineSnapshotInfo))]
    [XmlInclude(typeof(VirtualMachineSnapshotTree)), XmlInclude(typeof(ProfileExecuteResult)), XmlInclude(typeof(HostConfigSpec))]
    [XmlInclude(typeof(ProfileDeferredPolicyOptionParameter)), XmlInclude(typeof(ResourceConfigSpec)), XmlInclude(typeof(VirtualDiskSpec))]
    [XmlInclude(typeof(OvfResourceMap)), XmlInclude(typeof(VAppCloneSpecResourceMap)), XmlInclude(typeof(VirtualMachineConfigInfoOverheadInfo)), XmlInclude(typeof(Permission))]
    public class DynamicData {
    }

    [GeneratedCode("wsdl", "4.0.30319.17929"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:vim25")]
    public class DynamicProperty {
        public string name { get; set; }
        public object val { get; set; }
    }

    [GeneratedCode("wsdl", "4.0.30319.17929"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:vim25")]
    public class ServiceContent : DynamicData {
        public ManagedObjectReference rootFolder { get; set; }
        public ManagedObjectReference propertyCollector { get; set; }
        public ManagedObjectReference viewManager { get; set; }
        public ManagedObjectReference sessionManager { get; set; }
        public ManagedObjectReference searchIndex { get; set; }
        public ManagedObjectReference hostProfileManager { get; set; }
    }

    [GeneratedCode("wsdl", "4.0.30319.17929"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:vim25")]
    public class UserSession : DynamicData {
    }

    [GeneratedCode("wsdl", "4.0.30319.17929"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:vim25")]
    public class PropertyFilterSpec : DynamicData {
        [XmlElement("propSet")]
        public PropertySpec[] propSet { get; set; }
        [XmlElement("objectSet")]
        public ObjectSpec[] objectSet { get; set; }
    }

    [GeneratedCode("wsdl", "4.0.30319.17929"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:vim25")]
    public class PropertySpec : DynamicData {
        public string type { get; set; }
        public bool all { get; set; }
        [XmlIgnore()]
        public bool allSpecified { get; set; }
        [XmlElement("pathSet")]
        public string[] pathSet { get; set; }
    }

    [GeneratedCode("wsdl", "4.0.30319.17929"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:vim25")]
    public class ObjectSpec : DynamicData {
        public ManagedObjectReference obj { get; set; }
        public bool skip { get; set; }
        [XmlIgnore()]
        public bool skipSpecified { get; set; }
        [XmlElement("selectSet")]
        public SelectionSpec[] selectSet { get; set; }
    }

    [GeneratedCode("wsdl", "4.0.30319.17929"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:vim25")]
    [XmlInclude(typeof(TraversalSpec))]
    public class SelectionSpec : DynamicData {
        public string name { get; set; }
    }

    [GeneratedCode("wsdl", "4.0.30319.17929"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:vim25")]
    public class TraversalSpec : SelectionSpec {
        public string type { get; set; }
        public string path { get; set; }
        public bool skip { get; set; }
        [XmlIgnore()]
        public bool skipSpecified { get; set; }
    }

    [GeneratedCode("wsdl", "4.0.30319.17929"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:vim25")]
    public class ObjectContent : DynamicData {
        public ManagedObjectReference obj { get; set; }
        [XmlElement("propSet")]
        public DynamicProperty[] propSet { get; set; }
    }

    [GeneratedCode("wsdl", "4.0.30319.17929"), Serializable, XmlType(Namespace="urn:vim25")]
    public enum TaskInfoState {
        queued,
        running,
        success,
        error,
    }

    [GeneratedCode("wsdl", "4.0.30319.17929"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:vim25")]
    public class TaskInfo : DynamicData {
        public string name { get; set; }
        public string entityName { get; set; }
        public TaskInfoState state { get; set; }
        public LocalizedMethodFault error { get; set; }
    }

    [GeneratedCode("wsdl", "4.0.30319.17929"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:vim25")]
    public class LocalizedMethodFault : DynamicData {
        public string localizedMessage { get; set; }
    }

    [GeneratedCode("wsdl", "4.0.30319.17929"), Serializable, XmlType(Namespace="urn:vim25")]
    public enum VirtualMachinePowerState {
        poweredOff,
        poweredOn,
        suspended,
    }

    [GeneratedCode("wsdl", "4.0.30319.17929"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:vim25")]
    public class Description : DynamicData {
        public string label { get; set; }
    }

    [GeneratedCode("wsdl", "4.0.30319.17929"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:vim25")]
    public class VirtualHardware : DynamicData {
        public int numCPU { get; set; }
        public int memoryMB { get; set; }
        [XmlElement("device")]
        public VirtualDevice[] device { get; set; }
    }

    [GeneratedCode("wsdl", "4.0.30319.17929"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:vim25")]
    [XmlInclude(typeof(VirtualDisk)), XmlInclude(typeof(VirtualEthernetCard))]
    public class VirtualDevice : DynamicData {
        public int key { get; set; }
        public Description deviceInfo { get; set; }
        public VirtualDeviceBackingInfo backing { get; set; }
        public VirtualDeviceConnectInfo connectable { get; set; }
        public int controllerKey { get; set; }
        [XmlIgnore()]
        public bool controllerKeySpecified { get; set; }
        public int unitNumber { get; set; }
        [XmlIgnore()]
        public bool unitNumberSpecified { get; set; }
    }

    [GeneratedCode("wsdl", "4.0.30319.17929"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:vim25")]
    public class VirtualDisk : VirtualDevice {
        public long capacityInKB { get; set; }
    }

    [GeneratedCode("wsdl", "4.0.30319.17929"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:vim25")]
    [XmlInclude(typeof(VirtualE1000)), XmlInclude(typeof(VirtualPCNet32)), XmlInclude(typeof(VirtualVmxnet))]
    public class VirtualEthernetCard : VirtualDevice {
        public string addressType { get; set; }
        public string macAddress { get; set; }
        public bool wakeOnLanEnabled { get; set; }
    }

    [GeneratedCode("wsdl", "4.0.30319.17929"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:vim25")]
    public class VirtualE1000 : VirtualEthernetCard {
    }

    [GeneratedCode("wsdl", "4.0.30319.17929"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:vim25")]
    public class VirtualPCNet32 : VirtualEthernetCard {
    }

    [GeneratedCode("wsdl", "4.0.30319.17929"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:vim25")]
    [XmlInclude(typeof(VirtualVmxnet2)), XmlInclude(typeof(VirtualVmxnet3))]
    public class VirtualVmxnet : VirtualEthernetCard {
    }

    [GeneratedCode("wsdl", "4.0.30319.17929"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:vim25")]
    public class VirtualVmxnet2 : VirtualVmxnet {
    }

    [GeneratedCode("wsdl", "4.0.30319.17929"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:vim25")]
    public class VirtualVmxnet3 : VirtualVmxnet {
    }

    [GeneratedCode("wsdl", "4.0.30319.17929"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:vim25")]
    [XmlInclude(typeof(VirtualDeviceFileBackingInfo)), XmlInclude(typeof(VirtualDeviceDeviceBackingInfo)), XmlInclude(typeof(VirtualEthernetCardDistributedVirtualPortBackingInfo))]
    public class VirtualDeviceBackingInfo : DynamicData {
    }

    [GeneratedCode("wsdl", "4.0.30319.17929"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:vim25")]
    [XmlInclude(typeof(VirtualDiskFlatVer2BackingInfo)), XmlInclude(typeof(VirtualDiskSparseVer2BackingInfo))]
    public class VirtualDeviceFileBackingInfo : VirtualDeviceBackingInfo {
        public string fileName { get; set; }
    }

    [GeneratedCode("wsdl", "4.0.30319.17929"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:vim25")]
    public class VirtualDiskFlatVer2BackingInfo : VirtualDeviceFileBackingInfo {
        public string diskMode { get; set; }
        public bool split { get; set; }
        public bool writeThrough { get; set; }
        [XmlIgnore()]
        public bool writeThroughSpecified { get; set; }
        public bool thinProvisioned { get; set; }
        [XmlIgnore()]
        public bool thinProvisionedSpecified { get; set; }
        public bool eagerlyScrub { get; set; }
        public string uuid { get; set; }
        public VirtualDiskFlatVer2BackingInfo parent { get; set; }
    }

    [GeneratedCode("wsdl", "4.0.30319.17929"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:vim25")]
    public class VirtualDiskSparseVer2BackingInfo : VirtualDeviceFileBackingInfo {
    }

    [GeneratedCode("wsdl", "4.0.30319.17929"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:vim25")]
    [XmlInclude(typeof(VirtualEthernetCardNetworkBackingInfo))]
    public class VirtualDeviceDeviceBackingInfo : VirtualDeviceBackingInfo {
        public string deviceName { get; set; }
    }

    [GeneratedCode("wsdl", "4.0.30319.17929"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:vim25")]
    public class VirtualEthernetCardNetworkBackingInfo : VirtualDeviceDeviceBackingInfo {
    }

    [GeneratedCode("wsdl", "4.0.30319.17929"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:vim25")]
    public class VirtualEthernetCardDistributedVirtualPortBackingInfo : VirtualDeviceBackingInfo {
        public DistributedVirtualSwitchPortConnection port { get; set; }
    }

    [GeneratedCode("wsdl", "4.0.30319.17929"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:vim25")]
    public class DistributedVirtualSwitchPortConnection : DynamicData {
        public string switchUuid { get; set; }
        public string portgroupKey { get; set; }
        public string portKey { get; set; }
    }

    [GeneratedCode("wsdl", "4.0.30319.17929"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:vim25")]
    public class VirtualDeviceConnectInfo : DynamicData {
        public bool startConnected { get; set; }
        public bool allowGuestControl { get; set; }
        public bool connected { get; set; }
    }

    [GeneratedCode("wsdl", "4.0.30319.17929"), Serializable, XmlType(Namespace="urn:vim25")]
    public enum VirtualDeviceConfigSpecOperation {
        add,
        remove,
        edit,
    }

    [GeneratedCode("wsdl", "4.0.30319.17929"), Serializable, XmlType(Namespace="urn:vim25")]
    public enum VirtualDeviceConfigSpecFileOperation {
        create,
        destroy,
        replace,
    }

    [GeneratedCode("wsdl", "4.0.30319.17929"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:vim25")]
    public class VirtualDeviceConfigSpec : DynamicData {
        public VirtualDeviceConfigSpecOperation operation { get; set; }
        [XmlIgnore()]
        public bool operationSpecified { get; set; }
        public VirtualDeviceConfigSpecFileOperation fileOperation { get; set; }
        [XmlIgnore()]
        public bool fileOperationSpecified { get; set; }
        public VirtualDevice device { get; set; }
    }

    [GeneratedCode("wsdl", "4.0.30319.17929"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:vim25")]
    public class VirtualMachineConfigSpec : DynamicData {
        public int numCPUs { get; set; }
        [XmlIgnore()]
        public bool numCPUsSpecified { get; set; }
        public long memoryMB { get; set; }
        [XmlIgnore()]
        public bool memoryMBSpecified { get; set; }
        [XmlElement("deviceChange")]
        public VirtualDeviceConfigSpec[] deviceChange { get; set; }
    }

    [GeneratedCode("wsdl", "4.0.30319.17929"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:vim25")]
    public class ConfigTarget : DynamicData {
        [XmlElement("distributedVirtualPortgroup")]
        public DistributedVirtualPortgroupInfo[] distributedVirtualPortgroup { get; set; }
    }

    [GeneratedCode("wsdl", "4.0.30319.17929"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:vim25")]
    public class DistributedVirtualPortgroupInfo : DynamicData {
        public string switchUuid { get; set; }
        public string portgroupName { get; set; }
        public string portgroupKey { get; set; }
    }

    [GeneratedCode("wsdl", "4.0.30319.17929"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:vim25")]
    public class HostConnectSpec : DynamicData {
        public string hostName { get; set; }
        public string sslThumbprint { get; set; }
        public string userName { get; set; }
        public string password { get; set; }
        public bool force { get; set; }
    }

    [GeneratedCode("wsdl", "4.0.30319.17929"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:vim25")]
    public class VirtualMachineSnapshotInfo : DynamicData {
        public ManagedObjectReference currentSnapshot { get; set; }
        [XmlElement("rootSnapshotList")]
        public VirtualMachineSnapshotTree[] rootSnapshotList { get; set; }
    }

    [GeneratedCode("wsdl", "4.0.30319.17929"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:vim25")]
    public class VirtualMachineSnapshotTree : DynamicData {
        public ManagedObjectReference snapshot { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public int id { get; set; }
        public DateTime createTime { get; set; }
        [XmlElement("childSnapshotList")]
        public VirtualMachineSnapshotTree[] childSnapshotList { get; set; }
    }

    [GeneratedCode("wsdl", "4.0.30319.17929"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:vim25")]
    public class ProfileExecuteResult : DynamicData {
        public HostConfigSpec configSpec { get; set; }
    }

    [GeneratedCode("wsdl", "4.0.30319.17929"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:vim25")]
    public class HostConfigSpec : DynamicData {
    }

    [GeneratedCode("wsdl", "4.0.30319.17929"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:vim25")]
    public class ProfileDeferredPolicyOptionParameter : DynamicData {
    }

    [GeneratedCode("wsdl", "4.0.30319.17929"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:vim25")]
    public class ResourceConfigSpec : DynamicData {
    }

    [GeneratedCode("wsdl", "4.0.30319.17929"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:vim25")]
    [XmlInclude(typeof(FileBackedVirtualDiskSpec))]
    public class VirtualDiskSpec : DynamicData {
    }

    [GeneratedCode("wsdl", "4.0.30319.17929"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:vim25")]
    [XmlInclude(typeof(SeSparseVirtualDiskSpec))]
    public class FileBackedVirtualDiskSpec : VirtualDiskSpec {
    }
}
