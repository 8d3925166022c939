using System.Xml.Serialization;
using System;
namespace WellaNor.UcsModel.Interface.Result {
   
   /// <remarks/>
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
   [System.Serializable()]
   [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
   public class adaptorIscsiProt
   {
      
      private ushort connectionTimeOutField;
      
      private bool connectionTimeOutFieldSpecified;
      
      private ushort dhcpTimeOutField;
      
      private bool dhcpTimeOutFieldSpecified;
      
      private ulong fltAggrField;
      
      private bool fltAggrFieldSpecified;
      
      private string initiatorNameField;
      
      private ushort lunBusyRetryCountField;
      
      private bool lunBusyRetryCountFieldSpecified;
      
      private string tcpTimeStampField;
      
      private string childActionField;
      
      private string dnField;
      
      private string rnField;
      
      private string statusField;
      
      private string[] textField;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public ushort connectionTimeOut
      {
         get { return this.connectionTimeOutField; }
         set { this.connectionTimeOutField = value; }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool connectionTimeOutSpecified
      {
         get { return this.connectionTimeOutFieldSpecified; }
         set { this.connectionTimeOutFieldSpecified = value; }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public ushort dhcpTimeOut
      {
         get { return this.dhcpTimeOutField; }
         set { this.dhcpTimeOutField = value; }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool dhcpTimeOutSpecified
      {
         get { return this.dhcpTimeOutFieldSpecified; }
         set { this.dhcpTimeOutFieldSpecified = value; }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public ulong fltAggr
      {
         get { return this.fltAggrField; }
         set { this.fltAggrField = value; }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool fltAggrSpecified
      {
         get { return this.fltAggrFieldSpecified; }
         set { this.fltAggrFieldSpecified = value; }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string initiatorName
      {
         get { return this.initiatorNameField; }
         set { this.initiatorNameField = value; }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public ushort lunBusyRetryCount
      {
         get { return this.lunBusyRetryCountField; }
         set { this.lunBusyRetryCountField = value; }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool lunBusyRetryCountSpecified
      {
         get { return this.lunBusyRetryCountFieldSpecified; }
         set { this.lunBusyRetryCountFieldSpecified = value; }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string tcpTimeStamp
      {
         get { return this.tcpTimeStampField; }
         set { this.tcpTimeStampField = value; }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string childAction
      {
         get { return this.childActionField; }
         set { this.childActionField = value; }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string dn
      {
         get { return this.dnField; }
         set { this.dnField = value; }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string rn
      {
         get { return this.rnField; }
         set { this.rnField = value; }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string status
      {
         get { return this.statusField; }
         set { this.statusField = value; }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlTextAttribute()]
      public string[] Text
      {
         get { return this.textField; }
         set { this.textField = value; }
      }
   }
   
   /// <remarks/>
   [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
   [System.Serializable()]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
   public class adaptorIscsiTargetIf
   {
      
      private string dhcpVendorIdField;
      
      private ulong fltAggrField;
      
      private bool fltAggrFieldSpecified;
      
      private string ipAddressField;
      
      private ushort lunField;
      
      private bool lunFieldSpecified;
      
      private string nameField;
      
      private uint portNumberField;
      
      private bool portNumberFieldSpecified;
      
      private ushort priorityField;
      
      private bool priorityFieldSpecified;
      
      private string childActionField;
      
      private string dnField;
      
      private string rnField;
      
      private string statusField;
      
      private string[] textField;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string dhcpVendorId
      {
         get { return this.dhcpVendorIdField; }
         set { this.dhcpVendorIdField = value; }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public ulong fltAggr
      {
         get { return this.fltAggrField; }
         set { this.fltAggrField = value; }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool fltAggrSpecified
      {
         get { return this.fltAggrFieldSpecified; }
         set { this.fltAggrFieldSpecified = value; }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string ipAddress
      {
         get { return this.ipAddressField; }
         set { this.ipAddressField = value; }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public ushort lun
      {
         get { return this.lunField; }
         set { this.lunField = value; }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool lunSpecified
      {
         get { return this.lunFieldSpecified; }
         set { this.lunFieldSpecified = value; }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string name
      {
         get { return this.nameField; }
         set { this.nameField = value; }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public uint portNumber
      {
         get { return this.portNumberField; }
         set { this.portNumberField = value; }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool portNumberSpecified
      {
         get { return this.portNumberFieldSpecified; }
         set { this.portNumberFieldSpecified = value; }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public ushort priority
      {
         get { return this.priorityField; }
         set { this.priorityField = value; }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool prioritySpecified
      {
         get { return this.priorityFieldSpecified; }
         set { this.priorityFieldSpecified = value; }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string childAction
      {
         get { return this.childActionField; }
         set { this.childActionField = value; }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string dn
      {
         get { return this.dnField; }
         set { this.dnField = value; }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string rn
      {
         get { return this.rnField; }
         set { this.rnField = value; }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string status
      {
         get { return this.statusField; }
         set { this.statusField = value; }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlTextAttribute()]
      public string[] Text
      {
         get { return this.textField; }
         set { this.textField = value; }
      }
   }
   
   /// <remarks/>
   [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
   [System.SerializableAttribute()]
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
   public class adaptorProtocolProfile
   {
      
      private string bootToTargetField;
      
      private ushort connectionTimeOutField;
      
      private bool connectionTimeOutFieldSpecified;
      
      private string dhcpTimeOutField;
      
      private string hbaModeField;
      
      private ushort lunBusyRetryCountField;
      
      private bool lunBusyRetryCountFieldSpecified;
      
      private string tcpTimeStampField;
      
      private string childActionField;
      
      private string dnField;
      
      private string rnField;
      
      private string statusField;
      
      private string[] textField;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string bootToTarget
      {
         get { return this.bootToTargetField; }
         set { this.bootToTargetField = value; }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public ushort connectionTimeOut
      {
         get { return this.connectionTimeOutField; }
         set { this.connectionTimeOutField = value; }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool connectionTimeOutSpecified
      {
         get { return this.connectionTimeOutFieldSpecified; }
         set { this.connectionTimeOutFieldSpecified = value; }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string dhcpTimeOut
      {
         get { return this.dhcpTimeOutField; }
         set { this.dhcpTimeOutField = value; }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string hbaMode
      {
         get { return this.hbaModeField; }
         set { this.hbaModeField = value; }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public ushort lunBusyRetryCount
      {
         get { return this.lunBusyRetryCountField; }
         set { this.lunBusyRetryCountField = value; }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool lunBusyRetryCountSpecified
      {
         get { return this.lunBusyRetryCountFieldSpecified; }
         set { this.lunBusyRetryCountFieldSpecified = value; }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string tcpTimeStamp
      {
         get { return this.tcpTimeStampField; }
         set { this.tcpTimeStampField = value; }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string childAction
      {
         get { return this.childActionField; }
         set { this.childActionField = value; }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string dn
      {
         get { return this.dnField; }
         set { this.dnField = value; }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string rn
      {
         get { return this.rnField; }
         set { this.rnField = value; }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string status
      {
         get { return this.statusField; }
         set { this.statusField = value; }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlTextAttribute()]
      public string[] Text
      {
         get { return this.textField; }
         set { this.textField = value; }
      }
   }
   
   /// <remarks/>
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
   [System.Serializable()]
   [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
   public class adaptorHostIscsiIf
   {
      
      private object[] itemsField;
      
      private string[] textField;
      
      private string ethEpDnField;
      
      private ulong fltAggrField;
      
      private bool fltAggrFieldSpecified;
      
      private adaptorHostIscsiIfHostVisible hostVisibleField;
      
      private bool hostVisibleFieldSpecified;
      
      private uint idField;
      
      private bool idFieldSpecified;
      
      private string initiatorNameField;
      
      private string macField;
      
      private string originalMacField;
      
      private string vnicNameField;
      
      private string adminStateField;
      
      private string bootDevField;
      
      private adaptorHostIscsiIfDiscovery discoveryField;
      
      private bool discoveryFieldSpecified;
      
      private adaptorHostIscsiIfLC lcField;
      
      private bool lcFieldSpecified;
      
      private adaptorHostIscsiIfLinkState linkStateField;
      
      private bool linkStateFieldSpecified;
      
      private string modelField;
      
      private string nameField;
      
      private string operQualifierReasonField;
      
      private adaptorHostIscsiIfOperState operStateField;
      
      private bool operStateFieldSpecified;
      
      private adaptorHostIscsiIfOperability operabilityField;
      
      private bool operabilityFieldSpecified;
      
      private string orderField;
      
      private string pciAddrField;
      
      private string pciFuncField;
      
      private string pciSlotField;
      
      private adaptorHostIscsiIfPerf perfField;
      
      private bool perfFieldSpecified;
      
      private adaptorHostIscsiIfPower powerField;
      
      private bool powerFieldSpecified;
      
      private adaptorHostIscsiIfPresence presenceField;
      
      private bool presenceFieldSpecified;
      
      private adaptorHostIscsiIfPurpose purposeField;
      
      private bool purposeFieldSpecified;

      private string revisionField;
      
      private string serialField;
      
      private adaptorHostIscsiIfSide sideField;
      
      private bool sideFieldSpecified;
      
      private adaptorHostIscsiIfThermal thermalField;
      
      private bool thermalFieldSpecified;
      
      private string vendorField;
      
      private string vnicDnField;
      
      private adaptorHostIscsiIfVoltage voltageField;
      
      private bool voltageFieldSpecified;
      
      private string chassisIdField;
      
      private adaptorHostIscsiIfIfType ifTypeField;
      
      private bool ifTypeFieldSpecified;
      
      private string peerChassisIdField;
      
      private uint peerPortIdField;
      
      private bool peerPortIdFieldSpecified;
      
      private uint peerSlotIdField;
      
      private bool peerSlotIdFieldSpecified;
      
      private uint portIdField;
      
      private bool portIdFieldSpecified;
      
      private uint slotIdField;
      
      private bool slotIdFieldSpecified;
      
      private adaptorHostIscsiIfSwitchId switchIdField;
      
      private bool switchIdFieldSpecified;
      
      private adaptorHostIscsiIfIfRole ifRoleField;
      
      private bool ifRoleFieldSpecified;
      
      private string peerDnField;
      
      private string epDnField;
      
      private string localeField;
      
      private string transportField;
      
      private string typeField;
      
      private string childActionField;
      
      private string dnField;
      
      private string rnField;
      
      private string statusField;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute("adaptorIscsiProt", typeof(adaptorIscsiProt))]
      [System.Xml.Serialization.XmlElementAttribute("adaptorIscsiTargetIf", typeof(adaptorIscsiTargetIf))]
      [System.Xml.Serialization.XmlElementAttribute("adaptorProtocolProfile", typeof(adaptorProtocolProfile))]
      [System.Xml.Serialization.XmlElementAttribute("vnicIPv4Dns", typeof(vnicIPv4Dns))]
      [System.Xml.Serialization.XmlElementAttribute("adaptorVlan", typeof(adaptorVlan))]
      [System.Xml.Serialization.XmlElementAttribute("adaptorVnicStats", typeof(adaptorVnicStats))]
      [System.Xml.Serialization.XmlElementAttribute("faultInst", typeof(faultInst))]
      [System.Xml.Serialization.XmlElementAttribute("vnicIPv4Dhcp", typeof(vnicIPv4Dhcp))]
      [System.Xml.Serialization.XmlElementAttribute("networkIfStats", typeof(networkIfStats))]
      [System.Xml.Serialization.XmlElementAttribute("vnicIPv4IscsiAddr", typeof(vnicIPv4IscsiAddr))]
      [System.Xml.Serialization.XmlElementAttribute("vnicIPv4PooledIscsiAddr", typeof(vnicIPv4PooledIscsiAddr))]
      [System.Xml.Serialization.XmlElementAttribute("vnicIPv4StaticRoute", typeof(vnicIPv4StaticRoute))]
      [System.Xml.Serialization.XmlElementAttribute("vnicIpV4PooledAddr", typeof(vnicIpV4PooledAddr))]
      [System.Xml.Serialization.XmlElementAttribute("vnicIpV4ProfDerivedAddr", typeof(vnicIpV4ProfDerivedAddr))]
      [System.Xml.Serialization.XmlElementAttribute("vnicIpV4StaticAddr", typeof(vnicIpV4StaticAddr))]
      public object[] Items
      {
         get
         {
            return this.itemsField;
         }
         set
         {
            this.itemsField = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlTextAttribute()]
      public string[] Text
      {
         get
         {
            return this.textField;
         }
         set
         {
            this.textField = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string ethEpDn
      {
         get
         {
            return this.ethEpDnField;
         }
         set
         {
            this.ethEpDnField = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public ulong fltAggr
      {
         get
         {
            return this.fltAggrField;
         }
         set
         {
            this.fltAggrField = value;
         }
      }

      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool fltAggrSpecified
      {
         get
         {
            return this.fltAggrFieldSpecified;
         }
         set
         {
            this.fltAggrFieldSpecified = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public adaptorHostIscsiIfHostVisible hostVisible
      {
         get
         {
            return this.hostVisibleField;
         }
         set
         {
            this.hostVisibleField = value;
         }
      }

      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool hostVisibleSpecified
      {
         get
         {
            return this.hostVisibleFieldSpecified;
         }
         set
         {
            this.hostVisibleFieldSpecified = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public uint id
      {
         get
         {
            return this.idField;
         }
         set
         {
            this.idField = value;
         }
      }

      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool idSpecified
      {
         get
         {
            return this.idFieldSpecified;
         }
         set
         {
            this.idFieldSpecified = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string initiatorName
      {
         get
         {
            return this.initiatorNameField;
         }
         set
         {
            this.initiatorNameField = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string mac
      {
         get
         {
            return this.macField;
         }
         set
         {
            this.macField = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string originalMac
      {
         get
         {
            return this.originalMacField;
         }
         set
         {
            this.originalMacField = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string vnicName
      {
         get
         {
            return this.vnicNameField;
         }
         set
         {
            this.vnicNameField = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string adminState
      {
         get
         {
            return this.adminStateField;
         }
         set
         {
            this.adminStateField = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string bootDev
      {
         get
         {
            return this.bootDevField;
         }
         set
         {
            this.bootDevField = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public adaptorHostIscsiIfDiscovery discovery
      {
         get
         {
            return this.discoveryField;
         }
         set
         {
            this.discoveryField = value;
         }
      }

      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool discoverySpecified
      {
         get
         {
            return this.discoveryFieldSpecified;
         }
         set
         {
            this.discoveryFieldSpecified = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public adaptorHostIscsiIfLC lc
      {
         get
         {
            return this.lcField;
         }
         set
         {
            this.lcField = value;
         }
      }

      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool lcSpecified
      {
         get
         {
            return this.lcFieldSpecified;
         }
         set
         {
            this.lcFieldSpecified = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public adaptorHostIscsiIfLinkState linkState
      {
         get
         {
            return this.linkStateField;
         }
         set
         {
            this.linkStateField = value;
         }
      }

      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool linkStateSpecified
      {
         get
         {
            return this.linkStateFieldSpecified;
         }
         set
         {
            this.linkStateFieldSpecified = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string model
      {
         get
         {
            return this.modelField;
         }
         set
         {
            this.modelField = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string name
      {
         get
         {
            return this.nameField;
         }
         set
         {
            this.nameField = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string operQualifierReason
      {
         get
         {
            return this.operQualifierReasonField;
         }
         set
         {
            this.operQualifierReasonField = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public adaptorHostIscsiIfOperState operState
      {
         get
         {
            return this.operStateField;
         }
         set
         {
            this.operStateField = value;
         }
      }

      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool operStateSpecified
      {
         get
         {
            return this.operStateFieldSpecified;
         }
         set
         {
            this.operStateFieldSpecified = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public adaptorHostIscsiIfOperability operability
      {
         get
         {
            return this.operabilityField;
         }
         set
         {
            this.operabilityField = value;
         }
      }

      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool operabilitySpecified
      {
         get
         {
            return this.operabilityFieldSpecified;
         }
         set
         {
            this.operabilityFieldSpecified = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string order
      {
         get
         {
            return this.orderField;
         }
         set
         {
            this.orderField = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string pciAddr
      {
         get
         {
            return this.pciAddrField;
         }
         set
         {
            this.pciAddrField = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string pciFunc
      {
         get
         {
            return this.pciFuncField;
         }
         set
         {
            this.pciFuncField = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string pciSlot
      {
         get
         {
            return this.pciSlotField;
         }
         set
         {
            this.pciSlotField = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public adaptorHostIscsiIfPerf perf
      {
         get
         {
            return this.perfField;
         }
         set
         {
            this.perfField = value;
         }
      }

      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool perfSpecified
      {
         get
         {
            return this.perfFieldSpecified;
         }
         set
         {
            this.perfFieldSpecified = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public adaptorHostIscsiIfPower power
      {
         get
         {
            return this.powerField;
         }
         set
         {
            this.powerField = value;
         }
      }

      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool powerSpecified
      {
         get
         {
            return this.powerFieldSpecified;
         }
         set
         {
            this.powerFieldSpecified = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public adaptorHostIscsiIfPresence presence
      {
         get
         {
            return this.presenceField;
         }
         set
         {
            this.presenceField = value;
         }
      }

      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool presenceSpecified
      {
         get
         {
            return this.presenceFieldSpecified;
         }
         set
         {
            this.presenceFieldSpecified = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public adaptorHostIscsiIfPurpose purpose
      {
         get
         {
            return this.purposeField;
         }
         set
         {
            this.purposeField = value;
         }
      }

      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool purposeSpecified
      {
         get
         {
            return this.purposeFieldSpecified;
         }
         set
         {
            this.purposeFieldSpecified = value;
         }
      }

      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string revision
      {
         get
         {
            return this.revisionField;
         }
         set
         {
            this.revisionField = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string serial
      {
         get
         {
            return this.serialField;
         }
         set
         {
            this.serialField = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public adaptorHostIscsiIfSide side
      {
         get
         {
            return this.sideField;
         }
         set
         {
            this.sideField = value;
         }
      }

      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool sideSpecified
      {
         get
         {
            return this.sideFieldSpecified;
         }
         set
         {
            this.sideFieldSpecified = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public adaptorHostIscsiIfThermal thermal
      {
         get
         {
            return this.thermalField;
         }
         set
         {
            this.thermalField = value;
         }
      }

      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool thermalSpecified
      {
         get
         {
            return this.thermalFieldSpecified;
         }
         set
         {
            this.thermalFieldSpecified = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string vendor
      {
         get
         {
            return this.vendorField;
         }
         set
         {
            this.vendorField = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string vnicDn
      {
         get
         {
            return this.vnicDnField;
         }
         set
         {
            this.vnicDnField = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public adaptorHostIscsiIfVoltage voltage
      {
         get
         {
            return this.voltageField;
         }
         set
         {
            this.voltageField = value;
         }
      }

      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool voltageSpecified
      {
         get
         {
            return this.voltageFieldSpecified;
         }
         set
         {
            this.voltageFieldSpecified = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string chassisId
      {
         get
         {
            return this.chassisIdField;
         }
         set
         {
            this.chassisIdField = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public adaptorHostIscsiIfIfType ifType
      {
         get
         {
            return this.ifTypeField;
         }
         set
         {
            this.ifTypeField = value;
         }
      }

      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool ifTypeSpecified
      {
         get
         {
            return this.ifTypeFieldSpecified;
         }
         set
         {
            this.ifTypeFieldSpecified = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string peerChassisId
      {
         get
         {
            return this.peerChassisIdField;
         }
         set
         {
            this.peerChassisIdField = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public uint peerPortId
      {
         get
         {
            return this.peerPortIdField;
         }
         set
         {
            this.peerPortIdField = value;
         }
      }

      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool peerPortIdSpecified
      {
         get
         {
            return this.peerPortIdFieldSpecified;
         }
         set
         {
            this.peerPortIdFieldSpecified = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public uint peerSlotId
      {
         get
         {
            return this.peerSlotIdField;
         }
         set
         {
            this.peerSlotIdField = value;
         }
      }

      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool peerSlotIdSpecified
      {
         get
         {
            return this.peerSlotIdFieldSpecified;
         }
         set
         {
            this.peerSlotIdFieldSpecified = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public uint portId
      {
         get
         {
            return this.portIdField;
         }
         set
         {
            this.portIdField = value;
         }
      }

      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool portIdSpecified
      {
         get
         {
            return this.portIdFieldSpecified;
         }
         set
         {
            this.portIdFieldSpecified = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public uint slotId
      {
         get
         {
            return this.slotIdField;
         }
         set
         {
            this.slotIdField = value;
         }
      }

      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool slotIdSpecified
      {
         get
         {
            return this.slotIdFieldSpecified;
         }
         set
         {
            this.slotIdFieldSpecified = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public adaptorHostIscsiIfSwitchId switchId
      {
         get
         {
            return this.switchIdField;
         }
         set
         {
            this.switchIdField = value;
         }
      }

      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool switchIdSpecified
      {
         get
         {
            return this.switchIdFieldSpecified;
         }
         set
         {
            this.switchIdFieldSpecified = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public adaptorHostIscsiIfIfRole ifRole
      {
         get
         {
            return this.ifRoleField;
         }
         set
         {
            this.ifRoleField = value;
         }
      }

      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool ifRoleSpecified
      {
         get
         {
            return this.ifRoleFieldSpecified;
         }
         set
         {
            this.ifRoleFieldSpecified = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string peerDn
      {
         get
         {
            return this.peerDnField;
         }
         set
         {
            this.peerDnField = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string epDn
      {
         get
         {
            return this.epDnField;
         }
         set
         {
            this.epDnField = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string locale
      {
         get
         {
            return this.localeField;
         }
         set
         {
            this.localeField = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string transport
      {
         get
         {
            return this.transportField;
         }
         set
         {
            this.transportField = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string type
      {
         get
         {
            return this.typeField;
         }
         set
         {
            this.typeField = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string childAction
      {
         get
         {
            return this.childActionField;
         }
         set
         {
            this.childActionField = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string dn
      {
         get
         {
            return this.dnField;
         }
         set
         {
            this.dnField = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string rn
      {
         get
         {
            return this.rnField;
         }
         set
         {
            this.rnField = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string status
      {
         get
         {
            return this.statusField;
         }
         set
         {
            this.statusField = value;
         }
      }
   }
   
   /// <remarks/>
   [System.Diagnostics.DebuggerStepThroughAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
   [System.Serializable()]
   [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
   public class adaptorHostIscsiIfProfile
   {
      
      private adaptorProtocolProfile[] itemsField;
      
      private string[] textField;
      
      private string nameField;
      
      private string descrField;
      
      private string intIdField;
      
      private uint policyLevelField;
      
      private bool policyLevelFieldSpecified;
      
      private adaptorHostIscsiIfProfilePolicyOwner policyOwnerField;
      
      private bool policyOwnerFieldSpecified;
      
      private string childActionField;
      
      private string dnField;
      
      private string rnField;
      
      private string statusField;
      
      /// <remarks/>
      [System.Xml.Serialization.XmlElementAttribute("adaptorProtocolProfile")]
      public adaptorProtocolProfile[] Items
      {
         get
         {
            return this.itemsField;
         }
         set
         {
            this.itemsField = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlTextAttribute()]
      public string[] Text
      {
         get
         {
            return this.textField;
         }
         set
         {
            this.textField = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string name
      {
         get
         {
            return this.nameField;
         }
         set
         {
            this.nameField = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string descr
      {
         get
         {
            return this.descrField;
         }
         set
         {
            this.descrField = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string intId
      {
         get
         {
            return this.intIdField;
         }
         set
         {
            this.intIdField = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public uint policyLevel
      {
         get
         {
            return this.policyLevelField;
         }
         set
         {
            this.policyLevelField = value;
         }
      }

      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool policyLevelSpecified
      {
         get
         {
            return this.policyLevelFieldSpecified;
         }
         set
         {
            this.policyLevelFieldSpecified = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public adaptorHostIscsiIfProfilePolicyOwner policyOwner
      {
         get
         {
            return this.policyOwnerField;
         }
         set
         {
            this.policyOwnerField = value;
         }
      }

      /// <remarks/>
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool policyOwnerSpecified
      {
         get
         {
            return this.policyOwnerFieldSpecified;
         }
         set
         {
            this.policyOwnerFieldSpecified = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string childAction
      {
         get
         {
            return this.childActionField;
         }
         set
         {
            this.childActionField = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string dn
      {
         get
         {
            return this.dnField;
         }
         set
         {
            this.dnField = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string rn
      {
         get
         {
            return this.rnField;
         }
         set
         {
            this.rnField = value;
         }
      }
      
      /// <remarks/>
      [System.Xml.Serialization.XmlAttributeAttribute()]
      public string status
      {
         get
         {
            return this.statusField;
         }
         set
         {
            this.statusField = value;
         }
      }
   }
}
