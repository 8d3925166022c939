/*
 * Holds a network as an Entity Framework tracked entity. It has a required name, an IsLogical flag
 * and a unique id, an optional description, one owning ScvmmServer, and many-to-many links to
 * HardwareProfile and VMTemplate. Scalar setters share one sequence: Changing hook,
 * ReportPropertyChanging, SetValidValue, ReportPropertyChanged, Changed hook. The association
 * names differ from the class name: the server link uses ScvmmServerVirtualNetwork and the
 * template link uses VMTemplateVirtualNetwork. These strings, not the property names, decide which
 * relationship the RelationshipManager resolves.
 */
namespace WellaNor.ScvmmModel
{
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityType(NamespaceName="WellaNor.ScvmmModel", Name="Network")]
    public partial class Network : EntityObject
    {
        /// <summary>
        /// Both flag values are valid; only a null name fails, with ConstraintException from the
        /// Name setter. Description stays null and no server is linked.
        /// </summary>
        public static Network CreateNetwork(int id, string name, bool isLogical, global::System.Guid uniqueId)
        {
            Network network = new Network();
            network.Id = id;
            network.Name = name;
            network.IsLogical = isLogical;
            network.UniqueId = uniqueId;
            return network;
        }

        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // The guard skips equal values, so re-setting the same key raises nothing. A
                // changed key is reported as a key edit, which Entity Framework rejects for an
                // entity tracked as Unchanged or Modified.
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private int _Id;
        #region Extensibility Method Definitions
        /// <summary>
        /// Optional hooks another part of this partial class may implement; without one the calls
        /// do nothing. Changing hooks receive the value before it is stored.
        /// </summary>
        partial void OnIdChanging(int value);
        partial void OnIdChanged();
        partial void OnNameChanging(string value);
        partial void OnNameChanged();
        partial void OnIsLogicalChanging(bool value);
        partial void OnIsLogicalChanged();
        partial void OnDescriptionChanging(string value);
        partial void OnDescriptionChanged();
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();
        #endregion

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                // false rejects null with ConstraintException, keeping the previous name.
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private string _Name;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool IsLogical
        {
            get
            {
                return _IsLogical;
            }
            set
            {
                // Runs even if the flag already holds this value, so setting IsLogical to its
                // current value still raises both notifications.
                OnIsLogicalChanging(value);
                ReportPropertyChanging("IsLogical");
                _IsLogical = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsLogical");
                OnIsLogicalChanged();
            }
        }
        private bool _IsLogical;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                OnDescriptionChanging(value);
                ReportPropertyChanging("Description");
                // true allows null, so the description can be cleared.
                _Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
                OnDescriptionChanged();
            }
        }
        private string _Description;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                OnUniqueIdChanging(value);
                ReportPropertyChanging("UniqueId");
                _UniqueId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        private global::System.Guid _UniqueId;

        /// <summary>
        /// DataMember with XmlIgnore and SoapIgnore means DataContract serialization includes the
        /// server, while the XML and SOAP serializers leave it out.
        /// </summary>
        [EdmRelationshipNavigationProperty("WellaNor.ScvmmModel", "ScvmmServerVirtualNetwork", "ScvmmServer")]
        [DataMember()]
        [XmlIgnore()]
        [SoapIgnore()]
        public ScvmmServer ScvmmServer
        {
            get
            {
                // Returns null when no server is related or loaded; with lazy loading on in the
                // owning context, reading can query the store.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ScvmmServer>("WellaNor.ScvmmModel.ScvmmServerVirtualNetwork", "ScvmmServer").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ScvmmServer>("WellaNor.ScvmmModel.ScvmmServerVirtualNetwork", "ScvmmServer").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<ScvmmServer> ScvmmServerReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ScvmmServer>("WellaNor.ScvmmModel.ScvmmServerVirtualNetwork", "ScvmmServer");
            }
            set
            {
                // Null is ignored; set ScvmmServer to null to unlink.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ScvmmServer>("WellaNor.ScvmmModel.ScvmmServerVirtualNetwork", "ScvmmServer", value);
                }
            }
        }

        [EdmRelationshipNavigationProperty("WellaNor.ScvmmModel", "HardwareProfileNetwork", "HardwareProfile")]
        [DataMember()]
        [SoapIgnore()]
        [XmlIgnore()]
        public EntityCollection<HardwareProfile> HardwareProfiles
        {
            get
            {
                // Opposite end of the HardwareProfileNetwork association that
                // HardwareProfile.Networks exposes, so a change on either side appears on both.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<HardwareProfile>("WellaNor.ScvmmModel.HardwareProfileNetwork", "HardwareProfile");
            }
            set
            {
                // A null assignment leaves the profile links as they are; use Remove or Clear on
                // the collection to unlink.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<HardwareProfile>("WellaNor.ScvmmModel.HardwareProfileNetwork", "HardwareProfile", value);
                }
            }
        }

        [EdmRelationshipNavigationProperty("WellaNor.ScvmmModel", "VMTemplateVirtualNetwork", "VMTemplate")]
        [DataMember()]
        [SoapIgnore()]
        [XmlIgnore()]
        public EntityCollection<VMTemplate> VMTemplates
        {
            get
            {
                // Resolved through VMTemplateVirtualNetwork with the VMTemplate role; repeated
                // reads return the same collection object held by the RelationshipManager.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<VMTemplate>("WellaNor.ScvmmModel.VMTemplateVirtualNetwork", "VMTemplate");
            }
            set
            {
                // Null is ignored, leaving the existing template links in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<VMTemplate>("WellaNor.ScvmmModel.VMTemplateVirtualNetwork", "VMTemplate", value);
                }
            }
        }
    }
}
