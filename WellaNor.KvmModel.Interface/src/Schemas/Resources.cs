/*
 * Plain XmlSerializer classes for the KVM manager's XML. Unattributed properties map to child
 * elements of the same name, XmlAttribute ones map to attributes, and XmlRoot names the element
 * only when the type is the document root. Nested values are found by property name, so
 * Host.cluster is read from a cluster child into Cluster, which in turn holds data_center.
 */
using System;
using System.Xml.Serialization;

namespace WellaNor.KvmModel.Interface.Schemas
{
    // The rest of the KVM manager's API schema classes: the members that KvmManagementServices and the activities
    // read from its XML answers (element and attribute names as in the API). Types that the classes beside only
    // name stay empty.

    [Serializable]
    public class BaseResource
    {
        /// <summary>
        /// id is an XML attribute, while name and description are child elements; every derived
        /// resource inherits all three.
        /// </summary>
        [XmlAttribute]
        public string id { get; set; }
        public string name { get; set; }
        public string description { get; set; }
    }

    [Serializable]
    public class BaseResources { }

    /// <summary>
    /// Status is read both as a root and nested, as in VM.status and Disk.status, with state as its
    /// only mapped child.
    /// </summary>
    [Serializable, XmlRoot("status")]
    public class Status
    {
        public string state { get; set; }
    }

    [Serializable, XmlRoot("fault")]
    public class Fault
    {
        public string reason { get; set; }
        public string detail { get; set; }
    }

    [Serializable, XmlRoot("cpu")]
    public class CPU
    {
        public CpuTopology topology { get; set; }
        public string name { get; set; }
        public decimal speed { get; set; }
        /// <summary>
        /// XmlSerializer pairs speed with speedSpecified: on read the flag turns true only when a
        /// speed element was present, so a false flag separates absent from zero. XmlIgnore keeps
        /// the flag itself out of the XML.
        /// </summary>
        [XmlIgnore]
        public bool speedSpecified { get; set; }
    }

    [Serializable]
    public class CpuTopology
    {
        /// <summary>
        /// Topology counts are attributes. For example, a topology element with sockets 2 and cores
        /// 4 gives 2 sockets of 4 cores, with both Specified flags true.
        /// </summary>
        [XmlAttribute]
        public int sockets { get; set; }
        [XmlIgnore]
        public bool socketsSpecified { get; set; }
        [XmlAttribute]
        public int cores { get; set; }
        [XmlIgnore]
        public bool coresSpecified { get; set; }
    }

    [Serializable]
    public class OperatingSystem
    {
        [XmlAttribute]
        public string type { get; set; }
    }

    [Serializable]
    public class HardwareInformation
    {
        public string manufacturer { get; set; }
        public string family { get; set; }
    }

    [Serializable, XmlRoot("host")]
    public class Host : BaseResource
    {
        public string address { get; set; }
        public CPU cpu { get; set; }
        /// <summary>
        /// Values such as memory with no Specified partner read as 0 when the element is missing,
        /// so zero and absent look the same.
        /// </summary>
        public long memory { get; set; }
        public OperatingSystem os { get; set; }
        public HardwareInformation hardware_information { get; set; }
        public Cluster cluster { get; set; }
    }

    [Serializable, XmlRoot("cluster")]
    public class Cluster : BaseResource
    {
        public DataCenter data_center { get; set; }
    }

    [Serializable, XmlRoot("data_center")]
    public class DataCenter : BaseResource { }

    [Serializable, XmlRoot("network")]
    public class Network : BaseResource { }

    [Serializable, XmlRoot("storage")]
    public class Storage : BaseResource { }

    [Serializable, XmlRoot("storage_domain")]
    public class StorageDomain : BaseResource
    {
        public string type { get; set; }
        public Storage storage { get; set; }
        public long available { get; set; }
        public long used { get; set; }
    }

    [Serializable, XmlRoot("storage_domains")]
    public class StorageDomains : BaseResources
    {
        /// <summary>
        /// XmlElement on the array reads repeated storage_domain children directly under
        /// storage_domains with no extra wrapper. The array stays null when none appear.
        /// </summary>
        [XmlElement("storage_domain")]
        public StorageDomain[] storage_domain { get; set; }
    }

    [Serializable, XmlRoot("file")]
    public class File : BaseResource { }

    [Serializable, XmlRoot("display")]
    public class Display
    {
        public string type { get; set; }
        public string address { get; set; }
        public string port { get; set; }
        public string secure_port { get; set; }
    }

    [Serializable, XmlRoot("vm")]
    public class VM : BaseResource
    {
        public Status status { get; set; }
        public long memory { get; set; }
        public CPU cpu { get; set; }
        public OperatingSystem os { get; set; }
        /// <summary>
        /// creation_time must be valid xs:dateTime text or deserialization fails, and an absent
        /// element leaves default(DateTime).
        /// </summary>
        public DateTime creation_time { get; set; }
        public Cluster cluster { get; set; }
        public StorageDomain storage_domain { get; set; }
        public Display display { get; set; }
    }

    [Serializable, XmlRoot("template")]
    public class Template : BaseResource
    {
        public long memory { get; set; }
        /// <summary>
        /// Unlike VM, Template records through memorySpecified whether memory was sent.
        /// </summary>
        [XmlIgnore]
        public bool memorySpecified { get; set; }
        public CPU cpu { get; set; }
        public DateTime creation_time { get; set; }
        public Cluster cluster { get; set; }
    }

    [Serializable, XmlRoot("disk")]
    public class Disk : BaseResource
    {
        public long size { get; set; }
        public long provisioned_size { get; set; }
        public Status status { get; set; }
        public StorageDomains storage_domains { get; set; }
    }

    [Serializable]
    public class MAC
    {
        [XmlAttribute]
        public string address { get; set; }
    }

    [Serializable, XmlRoot("nic")]
    public class NIC : BaseResource
    {
        public Network network { get; set; }
        public MAC mac { get; set; }
    }

    [Serializable, XmlRoot("statistics")]
    public class Statistics
    {
        /// <summary>
        /// Statistics nest three levels: statistics holds repeated statistic, each with values
        /// holding repeated value, each with one decimal datum. For example, two value elements
        /// give values.value.Length == 2.
        /// </summary>
        [XmlElement("statistic")]
        public Statistic[] statistic { get; set; }
    }

    [Serializable]
    public class Statistic : BaseResource
    {
        public Values values { get; set; }
    }

    [Serializable]
    public class Values
    {
        [XmlElement("value")]
        public Value[] value { get; set; }
    }

    [Serializable]
    public class Value
    {
        public decimal datum { get; set; }
    }

    [Serializable, XmlRoot("ticket")]
    public class Ticket
    {
        public string value { get; set; }
        /// <summary>
        /// expiry is an int element read as given, and nothing here turns it into a time.
        /// </summary>
        public int expiry { get; set; }
    }

    [Serializable, XmlRoot("host_nic")]
    public class HostNIC : BaseResource { }

    /// <summary>
    /// These classes have no members, so deserializing into them skips any content and yields an
    /// object with nothing filled in.
    /// </summary>
    [Serializable] public class API { }
    [Serializable] public class CustomProperty { }
    [Serializable] public class GracePeriod { }
    [Serializable] public class Header { }
    [Serializable] public class IscsiDetails { }
    [Serializable] public class Option { }
    [Serializable] public class Parameter { }
    [Serializable] public class Permits { }
    [Serializable] public class PowerManagement { }
    [Serializable] public class TransparentHugePages { }
    [Serializable] public class VCpuPin { }
    [Serializable] public class Version { }
}
