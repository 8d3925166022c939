/*
 * Holds an ISO image entry tracked by Entity Framework. It has a required name, integer size and
 * unique id, an optional description, one owning ScvmmServer, and two many-to-many lists:
 * VMTemplates and HardwareProfiles. Each scalar write passes through the partial Changing hook,
 * ReportPropertyChanging, SetValidValue, ReportPropertyChanged and the Changed hook in that order.
 * Related entities are reached only through the RelationshipManager. HardwareProfiles is the
 * opposite end of the HardwareProfileISO association that HardwareProfile.ISOs exposes, so the two
 * lists stay in step.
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
    [EdmEntityType(NamespaceName="WellaNor.ScvmmModel", Name="ISO")]
    public partial class ISO : EntityObject
    {
        /// <summary>
        /// Requires a non-null name; size is stored as given, with no unit or range check here. For
        /// example, CreateISO(3, null, 700, g) assigns Id 3, then throws ConstraintException from
        /// the Name setter before Size or UniqueId is set.
        /// </summary>
        public static ISO CreateISO(int id, string name, int size, global::System.Guid uniqueId)
        {
            ISO iSO = new ISO();
            iSO.Id = id;
            iSO.Name = name;
            iSO.Size = size;
            iSO.UniqueId = uniqueId;
            return iSO;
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
                // Equal values are skipped, so re-setting the same key raises nothing. A changed
                // key is reported as a key edit, which Entity Framework refuses for an entity
                // tracked as Unchanged or Modified.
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
        /// Optional hooks another part of this partial class may implement; otherwise the calls do
        /// nothing. Changing hooks see the value before SetValidValue runs.
        /// </summary>
        partial void OnIdChanging(int value);
        partial void OnIdChanged();
        partial void OnNameChanging(string value);
        partial void OnNameChanged();
        partial void OnSizeChanging(int value);
        partial void OnSizeChanged();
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
                // Runs even when the name is unchanged, so each assignment raises both
                // notifications. The hook and ReportPropertyChanging fire before a null is
                // rejected.
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                // false makes null throw ConstraintException, leaving _Name as it was.
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private string _Name;

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int Size
        {
            get
            {
                return _Size;
            }
            set
            {
                OnSizeChanging(value);
                ReportPropertyChanging("Size");
                // Size is an int, so it cannot hold values above int.MaxValue. SetValidValue
                // returns the value unchanged, accepting zero or negatives.
                _Size = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Size");
                OnSizeChanged();
            }
        }
        private int _Size;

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
                // true allows null, so clearing the description stores null.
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

        [EdmRelationshipNavigationProperty("WellaNor.ScvmmModel", "ScvmmServerISO", "ScvmmServer")]
        [DataMember()]
        [XmlIgnore()]
        [SoapIgnore()]
        public ScvmmServer ScvmmServer
        {
            get
            {
                // Returns null when no server is related or loaded; with lazy loading on in the
                // owning context, reading can query the store.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ScvmmServer>("WellaNor.ScvmmModel.ScvmmServerISO", "ScvmmServer").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ScvmmServer>("WellaNor.ScvmmModel.ScvmmServerISO", "ScvmmServer").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<ScvmmServer> ScvmmServerReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ScvmmServer>("WellaNor.ScvmmModel.ScvmmServerISO", "ScvmmServer");
            }
            set
            {
                // Null is ignored; set ScvmmServer to null to remove the server link.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ScvmmServer>("WellaNor.ScvmmModel.ScvmmServerISO", "ScvmmServer", value);
                }
            }
        }

        [EdmRelationshipNavigationProperty("WellaNor.ScvmmModel", "VMTemplateISO", "VMTemplate")]
        [DataMember()]
        [SoapIgnore()]
        [XmlIgnore()]
        public EntityCollection<VMTemplate> VMTemplates
        {
            get
            {
                // The RelationshipManager keeps one related end per association and role, so
                // repeated reads return the same collection object.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<VMTemplate>("WellaNor.ScvmmModel.VMTemplateISO", "VMTemplate");
            }
            set
            {
                // A null assignment leaves the template links unchanged.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<VMTemplate>("WellaNor.ScvmmModel.VMTemplateISO", "VMTemplate", value);
                }
            }
        }

        [EdmRelationshipNavigationProperty("WellaNor.ScvmmModel", "HardwareProfileISO", "HardwareProfile")]
        [DataMember()]
        [SoapIgnore()]
        [XmlIgnore()]
        public EntityCollection<HardwareProfile> HardwareProfiles
        {
            get
            {
                // Same association as HardwareProfile.ISOs seen from the ISO side, so adds and
                // removes here show up in that profile's ISOs.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<HardwareProfile>("WellaNor.ScvmmModel.HardwareProfileISO", "HardwareProfile");
            }
            set
            {
                // Null is ignored; unlink profiles through Remove or Clear on the collection from
                // the getter.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<HardwareProfile>("WellaNor.ScvmmModel.HardwareProfileISO", "HardwareProfile", value);
                }
            }
        }
    }
}
