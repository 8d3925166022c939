/*
 * Holds a hardware profile as an Entity Framework tracked entity. It has a required CPU count, CPU
 * type, memory size and unique id, an optional name and description, one owning ScvmmServer, and
 * many-to-many links to ISO and Network. Scalar setters run the partial Changing hook,
 * ReportPropertyChanging, SetValidValue, ReportPropertyChanged and the partial Changed hook in
 * that order, so the context records each write. Related objects live in the RelationshipManager
 * rather than in fields. They are looked up by association and role strings that must match the
 * model metadata exactly; a mismatch only fails when the property is used.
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
    [EdmEntityType(NamespaceName="WellaNor.ScvmmModel", Name="HardwareProfile")]
    public partial class HardwareProfile : EntityObject
    {
        /// <summary>
        /// Sets the five non-nullable columns in argument order and leaves Name and Description
        /// null. A null cPUType throws ConstraintException from the CPUType setter after Id and
        /// CPUCount have already been assigned, and the exception discards the instance.
        /// </summary>
        public static HardwareProfile CreateHardwareProfile(int id, int cPUCount, string cPUType, int memoryInMB, global::System.Guid uniqueId)
        {
            HardwareProfile hardwareProfile = new HardwareProfile();
            hardwareProfile.Id = id;
            hardwareProfile.CPUCount = cPUCount;
            hardwareProfile.CPUType = cPUType;
            hardwareProfile.MemoryInMB = memoryInMB;
            hardwareProfile.UniqueId = uniqueId;
            return hardwareProfile;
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
                // The equality guard means reassigning the current key raises no notifications. A
                // real change reports a key edit, which Entity Framework refuses once the entity
                // is tracked as Unchanged or Modified.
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
        /// Optional hooks for other parts of this partial class; with no implementation the calls
        /// do nothing. Each Changing hook sees the incoming value before validation.
        /// </summary>
        partial void OnIdChanging(int value);
        partial void OnIdChanged();
        partial void OnCPUCountChanging(int value);
        partial void OnCPUCountChanged();
        partial void OnCPUTypeChanging(string value);
        partial void OnCPUTypeChanged();
        partial void OnMemoryInMBChanging(int value);
        partial void OnMemoryInMBChanged();
        partial void OnNameChanging(string value);
        partial void OnNameChanged();
        partial void OnDescriptionChanging(string value);
        partial void OnDescriptionChanged();
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();
        #endregion

    	[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int CPUCount
        {
            get
            {
                return _CPUCount;
            }
            set
            {
                // No range check happens here: SetValidValue passes any int through unchanged, so
                // 0 or a negative count is stored as given. The same holds for MemoryInMB.
                OnCPUCountChanging(value);
                ReportPropertyChanging("CPUCount");
                _CPUCount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CPUCount");
                OnCPUCountChanged();
            }
        }
        private int _CPUCount;

    	[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string CPUType
        {
            get
            {
                return _CPUType;
            }
            set
            {
                OnCPUTypeChanging(value);
                ReportPropertyChanging("CPUType");
                // false rejects null with ConstraintException and leaves the previous CPU type in
                // place.
                _CPUType = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CPUType");
                OnCPUTypeChanged();
            }
        }
        private string _CPUType;

    	[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int MemoryInMB
        {
            get
            {
                return _MemoryInMB;
            }
            set
            {
                OnMemoryInMBChanging(value);
                ReportPropertyChanging("MemoryInMB");
                _MemoryInMB = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MemoryInMB");
                OnMemoryInMBChanged();
            }
        }
        private int _MemoryInMB;

    	[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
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
                // Unlike the Name of GuestOSProfile, ISO and Network, this Name is nullable
                // (true), so null is stored without error.
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private string _Name;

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

        [EdmRelationshipNavigationProperty("WellaNor.ScvmmModel", "ScvmmServerHardwareProfile", "ScvmmServer")]
        [DataMember()]
        [XmlIgnore()]
        [SoapIgnore()]
        public ScvmmServer ScvmmServer
        {
            get
            {
                // Returns null when no server is related or loaded; with lazy loading on in the
                // owning context, this read can query the store.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ScvmmServer>("WellaNor.ScvmmModel.ScvmmServerHardwareProfile", "ScvmmServer").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ScvmmServer>("WellaNor.ScvmmModel.ScvmmServerHardwareProfile", "ScvmmServer").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<ScvmmServer> ScvmmServerReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ScvmmServer>("WellaNor.ScvmmModel.ScvmmServerHardwareProfile", "ScvmmServer");
            }
            set
            {
                // Assigning null is a no-op here; to unlink the server, set ScvmmServer to null.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ScvmmServer>("WellaNor.ScvmmModel.ScvmmServerHardwareProfile", "ScvmmServer", value);
                }
            }
        }

        /// <summary>
        /// DataMember together with XmlIgnore and SoapIgnore means DataContract serialization
        /// carries the related ISOs, while the XML and SOAP serializers skip them. IsReference on
        /// the class lets the profile–ISO cycle serialize as references instead of recursing.
        /// </summary>
        [EdmRelationshipNavigationProperty("WellaNor.ScvmmModel", "HardwareProfileISO", "ISO")]
        [DataMember()]
        [SoapIgnore()]
        [XmlIgnore()]
        public EntityCollection<ISO> ISOs
        {
            get
            {
                // Returns the collection for the ISO role of HardwareProfileISO.
                // ISO.HardwareProfiles is the other end of the same association, so adding an ISO
                // here also lists this profile in that ISO's HardwareProfiles.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ISO>("WellaNor.ScvmmModel.HardwareProfileISO", "ISO");
            }
            set
            {
                // Null is ignored, so this setter never empties the link; call Remove or Clear on
                // the collection from the getter to unlink ISOs.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ISO>("WellaNor.ScvmmModel.HardwareProfileISO", "ISO", value);
                }
            }
        }

        [EdmRelationshipNavigationProperty("WellaNor.ScvmmModel", "HardwareProfileNetwork", "Network")]
        [DataMember()]
        [SoapIgnore()]
        [XmlIgnore()]
        public EntityCollection<Network> Networks
        {
            get
            {
                // Same pattern as ISOs, over HardwareProfileNetwork; Network.HardwareProfiles is
                // the opposite end, so both sides reflect an add or remove.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Network>("WellaNor.ScvmmModel.HardwareProfileNetwork", "Network");
            }
            set
            {
                // A null assignment leaves the existing network links untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Network>("WellaNor.ScvmmModel.HardwareProfileNetwork", "Network", value);
                }
            }
        }
    }
}
