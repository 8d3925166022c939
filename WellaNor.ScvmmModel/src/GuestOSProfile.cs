/*
 * Holds one guest OS profile row as an Entity Framework tracked entity that belongs to a single
 * ScvmmServer. Every scalar setter runs in the same order: the partial Changing hook,
 * ReportPropertyChanging, validation and storage through StructuralObject.SetValidValue,
 * ReportPropertyChanged, then the partial Changed hook. This lets the object context's state
 * manager and any property-change listeners see each write. The server link has no backing field;
 * both navigation properties go through the RelationshipManager under the
 * ScvmmServerGuestOSProfile association.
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
    [EdmEntityType(NamespaceName="WellaNor.ScvmmModel", Name="GuestOSProfile")]
    public partial class GuestOSProfile : EntityObject
    {
        /// <summary>
        /// Builds a detached instance with only the required columns set, leaving Description null
        /// and no server linked. A null name makes the Name setter throw ConstraintException, so no
        /// half-filled object is returned. The instance is not tracked until it is added, for
        /// example through ScvmmModelEntities.AddToGuestOSProfiles.
        /// </summary>
        public static GuestOSProfile CreateGuestOSProfile(int id, string name, global::System.Guid uniqueId)
        {
            GuestOSProfile guestOSProfile = new GuestOSProfile();
            guestOSProfile.Id = id;
            guestOSProfile.Name = name;
            guestOSProfile.UniqueId = uniqueId;
            return guestOSProfile;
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
                // Only the key setter skips equal values, so reassigning the current Id raises
                // nothing. A real change reports a key edit, which Entity Framework rejects for an
                // entity already tracked as Unchanged or Modified.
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
        /// Another part of this partial class may implement these hooks; if none does, the calls do
        /// nothing. The Changing hooks receive the new value before it is validated or stored.
        /// </summary>
        partial void OnIdChanging(int value);
        partial void OnIdChanged();
        partial void OnNameChanging(string value);
        partial void OnNameChanged();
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
                // Unlike Id, this setter runs even when the value is unchanged, so writing the
                // same name still raises both notifications. The hook and ReportPropertyChanging
                // run before validation.
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                // false marks the column non-nullable, so null throws ConstraintException and
                // _Name keeps its previous value.
                _Name = StructuralObject.SetValidValue(value, false);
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

        [EdmRelationshipNavigationProperty("WellaNor.ScvmmModel", "ScvmmServerGuestOSProfile", "ScvmmServer")]
        [DataMember()]
        [XmlIgnore()]
        [SoapIgnore()]
        public ScvmmServer ScvmmServer
        {
            get
            {
                // Returns null when no server is related or loaded. With lazy loading on in the
                // owning context, this read can query the store.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ScvmmServer>("WellaNor.ScvmmModel.ScvmmServerGuestOSProfile", "ScvmmServer").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ScvmmServer>("WellaNor.ScvmmModel.ScvmmServerGuestOSProfile", "ScvmmServer").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<ScvmmServer> ScvmmServerReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ScvmmServer>("WellaNor.ScvmmModel.ScvmmServerGuestOSProfile", "ScvmmServer");
            }
            set
            {
                // Null is ignored, so this setter cannot clear the link; assign null to
                // ScvmmServer instead.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ScvmmServer>("WellaNor.ScvmmModel.ScvmmServerGuestOSProfile", "ScvmmServer", value);
                }
            }
        }
    }
}
