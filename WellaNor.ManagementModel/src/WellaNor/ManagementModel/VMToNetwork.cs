/*
 * Maps a VMToNetwork row for the Entity Framework object layer: a Guid key, an optional
 * NetworkOrder number and MacAddress string, plus single-valued links to a HostNic and a
 * VirtualMachine. Scalar setters wrap each write in ReportPropertyChanging and
 * ReportPropertyChanged so the change tracker can record the old and new value, and they pass the
 * value through StructuralObject.SetValidValue, which applies the model's nullability rule.
 * Navigation properties keep no fields; they read and write through the RelationshipManager, keyed
 * by association and role names that must match the model. DataContract with IsReference preserves
 * shared objects and cycles when the graph is serialized.
 */
namespace WellaNor.ManagementModel {
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName = "WellaNor.ManagementModel", Name = "VMToNetwork")]
    [SerializableAttribute()]
    [DataContractAttribute(IsReference = true)]
    public class VMToNetwork : EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new VMToNetwork object.
        /// </summary>
        /// <param name="vMToNetworkID">Initial value of VMToNetworkID.</param>
        public static VMToNetwork CreateVMToNetwork(global::System.Guid vMToNetworkID) {
            // Only the key is required here, because NetworkOrder, MacAddress and both links are
            // all nullable; for example, CreateVMToNetwork(id) returns an entity whose other
            // values are null until they are set.
            VMToNetwork vMToNetwork = new VMToNetwork();
            vMToNetwork.VMToNetworkID = vMToNetworkID;
            return vMToNetwork;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.Nullable<global::System.Int32> NetworkOrder {
            get {
                return _NetworkOrder;
            }
            set {
                // Changing must be reported before the field is overwritten and Changed after, so
                // the tracker can capture the original value; unlike the key setter, there is no
                // equality check, so assigning the same number again still raises both
                // notifications.
                this.ReportPropertyChanging("NetworkOrder");
                this._NetworkOrder = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NetworkOrder");
            }
        }
        /// <summary>
        /// Null means no order is stored, which the model allows (IsNullable = true).
        /// </summary>
        private global::System.Nullable<global::System.Int32> _NetworkOrder;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Guid VMToNetworkID {
            get {
                return _VMToNetworkID;
            }
            set {
                // Assigning the value the key already holds returns early without any
                // notifications; an actual change to the key of an entity the context already
                // tracks is rejected by the change tracker, so keys are best set before attaching.
                if (_VMToNetworkID != value) {
                    this.ReportPropertyChanging("VMToNetworkID");
                    this._VMToNetworkID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("VMToNetworkID");
                }
            }
        }
        private global::System.Guid _VMToNetworkID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String MacAddress {
            get {
                return _MacAddress;
            }
            set {
                this.ReportPropertyChanging("MacAddress");
                // The true argument lets null through, matching IsNullable = true; the string is
                // stored as given, with no format check on the address text.
                this._MacAddress = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MacAddress");
            }
        }
        private global::System.String _MacAddress;
        #endregion
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "HostNic_VMToNetwork", "HostNic")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        public WellaNor.ManagementModel.HostNic HostNic {
            get {
                // The association name is namespace-qualified
                // ("WellaNor.ManagementModel.HostNic_VMToNetwork") and "HostNic" is the target
                // role; Value is null when no HostNic is attached to this end.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WellaNor.ManagementModel.HostNic>("WellaNor.ManagementModel.HostNic_VMToNetwork", "HostNic").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WellaNor.ManagementModel.HostNic>("WellaNor.ManagementModel.HostNic_VMToNetwork", "HostNic").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<WellaNor.ManagementModel.HostNic> HostNicReference {
            get {
                // Returns the EntityReference object itself rather than its Value, which callers
                // can use to load or inspect the link; it is hidden from designers (Browsable
                // false) but still serialized as a data member.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WellaNor.ManagementModel.HostNic>("WellaNor.ManagementModel.HostNic_VMToNetwork", "HostNic");
            }
            set {
                // A null assignment is ignored and leaves the current reference in place; a
                // non-null one is attached with InitializeRelatedReference, as happens when a
                // serializer hands back a reference object.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<WellaNor.ManagementModel.HostNic>("WellaNor.ManagementModel.HostNic_VMToNetwork", "HostNic", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "VirtualMachine_VMToNetwork", "VirtualMachine")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        public WellaNor.ManagementModel.VirtualMachine VirtualMachine {
            get {
                // Same pattern as HostNic, on the VirtualMachine_VMToNetwork association; XML and
                // SOAP serialization skip this property, while the data contract includes it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WellaNor.ManagementModel.VirtualMachine>("WellaNor.ManagementModel.VirtualMachine_VMToNetwork", "VirtualMachine").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WellaNor.ManagementModel.VirtualMachine>("WellaNor.ManagementModel.VirtualMachine_VMToNetwork", "VirtualMachine").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<WellaNor.ManagementModel.VirtualMachine> VirtualMachineReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<WellaNor.ManagementModel.VirtualMachine>("WellaNor.ManagementModel.VirtualMachine_VMToNetwork", "VirtualMachine");
            }
            set {
                // As with HostNicReference, null is silently ignored rather than clearing the
                // link.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<WellaNor.ManagementModel.VirtualMachine>("WellaNor.ManagementModel.VirtualMachine_VMToNetwork", "VirtualMachine", value);
                }
            }
        }

        #endregion
    }

}
