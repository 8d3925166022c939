/*
 * Holds a reusable set of static IPv4 network settings as an Entity Framework entity: subnet mask,
 * gateway, DNS and WINS addresses, and DNS suffixes. Each scalar property has a private field, a
 * SetValidValue check whose second argument mirrors the column's nullability, and change
 * notifications around the write. Three collection navigation properties list the addresses,
 * ranges and HostNicToReservation entities that point at this profile. StaticIPv4Address and
 * StaticIPv4Range each expose the single-valued other end of their association.
 * CreateStaticIPv4NetworkProfile sets the key, the subnet mask and both timestamps, the only
 * non-nullable columns.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace WellaNor.ManagementModel
{
	/// <summary>
	/// IsReference=true lets the DataContractSerializer handle the cycle from this profile to its
	/// addresses and ranges and back without writing any instance twice.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference = true)]
	[EdmEntityType(NamespaceName="WellaNor.ManagementModel", Name="StaticIPv4NetworkProfile")]
	public class StaticIPv4NetworkProfile : EntityObject
	{
		/// <summary>
		/// Example: passing a Guid, a mask string and two DateTime values yields a profile whose
		/// other strings are all null and whose collections are empty. A null subnetMaskIPv4 throws
		/// a ConstraintException from the SubnetMaskIPv4 setter.
		/// </summary>
		public static StaticIPv4NetworkProfile CreateStaticIPv4NetworkProfile(global::System.Guid id, global::System.String subnetMaskIPv4, global::System.DateTime createdDate, global::System.DateTime lastModifiedDate)
		{
			StaticIPv4NetworkProfile staticIPv4NetworkProfile = new StaticIPv4NetworkProfile();
			staticIPv4NetworkProfile.ID = id;
			staticIPv4NetworkProfile.SubnetMaskIPv4 = subnetMaskIPv4;
			staticIPv4NetworkProfile.CreatedDate = createdDate;
			staticIPv4NetworkProfile.LastModifiedDate = lastModifiedDate;
			return staticIPv4NetworkProfile;
		}
		private global::System.Guid _ID;
		[EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
		[DataMember()]
		public global::System.Guid ID
		{
			get
			{
				return _ID;
			}
			set
			{
				// Key changes go through only when the Guid differs, and equal assignments raise
				// no notification, unlike the other setters.
				if (_ID != value)
				{
					ReportPropertyChanging("ID");
					_ID = StructuralObject.SetValidValue(value);
					ReportPropertyChanged("ID");
				}
			}
		}
		private global::System.String _StaticIPv4NetworkProfileName;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.String StaticIPv4NetworkProfileName
		{
			get
			{
				return _StaticIPv4NetworkProfileName;
			}
			set
			{
				ReportPropertyChanging("StaticIPv4NetworkProfileName");
				// The true argument permits null, so the profile name is optional.
				_StaticIPv4NetworkProfileName = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("StaticIPv4NetworkProfileName");
			}
		}
		private global::System.String _ProfileDescription;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.String ProfileDescription
		{
			get
			{
				return _ProfileDescription;
			}
			set
			{
				ReportPropertyChanging("ProfileDescription");
				_ProfileDescription = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ProfileDescription");
			}
		}
		private global::System.String _SubnetMaskIPv4;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public global::System.String SubnetMaskIPv4
		{
			get
			{
				return _SubnetMaskIPv4;
			}
			set
			{
				ReportPropertyChanging("SubnetMaskIPv4");
				// SubnetMaskIPv4 is the only required string here, because false makes
				// SetValidValue reject null. The text is stored as given, with no parsing or
				// format check.
				_SubnetMaskIPv4 = StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("SubnetMaskIPv4");
			}
		}
		private global::System.String _GatewayIPv4Address;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.String GatewayIPv4Address
		{
			get
			{
				return _GatewayIPv4Address;
			}
			set
			{
				ReportPropertyChanging("GatewayIPv4Address");
				// Gateway, DNS and WINS addresses are plain optional strings. Nothing here checks
				// that they are valid IPv4 text or lie in the subnet given by SubnetMaskIPv4.
				_GatewayIPv4Address = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("GatewayIPv4Address");
			}
		}
		private global::System.String _PrimaryDNSIPv4Address;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.String PrimaryDNSIPv4Address
		{
			get
			{
				return _PrimaryDNSIPv4Address;
			}
			set
			{
				ReportPropertyChanging("PrimaryDNSIPv4Address");
				_PrimaryDNSIPv4Address = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("PrimaryDNSIPv4Address");
			}
		}
		private global::System.String _SecondaryDNSIPv4Address;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.String SecondaryDNSIPv4Address
		{
			get
			{
				return _SecondaryDNSIPv4Address;
			}
			set
			{
				ReportPropertyChanging("SecondaryDNSIPv4Address");
				_SecondaryDNSIPv4Address = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("SecondaryDNSIPv4Address");
			}
		}
		private global::System.String _DnsSuffix;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.String DnsSuffix
		{
			get
			{
				return _DnsSuffix;
			}
			set
			{
				ReportPropertyChanging("DnsSuffix");
				// DnsSuffix and DnsSearchSuffix are stored independently; no rule here ties one to
				// the other.
				_DnsSuffix = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("DnsSuffix");
			}
		}
		private global::System.String _DnsSearchSuffix;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.String DnsSearchSuffix
		{
			get
			{
				return _DnsSearchSuffix;
			}
			set
			{
				ReportPropertyChanging("DnsSearchSuffix");
				_DnsSearchSuffix = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("DnsSearchSuffix");
			}
		}
		private global::System.String _PrimaryWinsIPv4Address;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.String PrimaryWinsIPv4Address
		{
			get
			{
				return _PrimaryWinsIPv4Address;
			}
			set
			{
				ReportPropertyChanging("PrimaryWinsIPv4Address");
				_PrimaryWinsIPv4Address = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("PrimaryWinsIPv4Address");
			}
		}
		private global::System.String _SecondaryWinsIPv4Address;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.String SecondaryWinsIPv4Address
		{
			get
			{
				return _SecondaryWinsIPv4Address;
			}
			set
			{
				ReportPropertyChanging("SecondaryWinsIPv4Address");
				_SecondaryWinsIPv4Address = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("SecondaryWinsIPv4Address");
			}
		}
		private global::System.DateTime _CreatedDate;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public global::System.DateTime CreatedDate
		{
			get
			{
				return _CreatedDate;
			}
			set
			{
				ReportPropertyChanging("CreatedDate");
				_CreatedDate = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("CreatedDate");
			}
		}
		private global::System.DateTime _LastModifiedDate;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public global::System.DateTime LastModifiedDate
		{
			get
			{
				return _LastModifiedDate;
			}
			set
			{
				ReportPropertyChanging("LastModifiedDate");
				// Timestamps are stored as passed. No setter here updates LastModifiedDate when
				// another property changes, so callers keep it current.
				_LastModifiedDate = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("LastModifiedDate");
			}
		}
		[EdmRelationshipNavigationProperty("WellaNor.ManagementModel", "StaticIPv4NetworkProfile_StaticIPv4Address", "StaticIPv4Address")]
		[XmlIgnore]
		[SoapIgnore]
		[DataMember()]
		public EntityCollection<StaticIPv4Address> StaticIPv4Addresses
		{
			get
			{
				// GetRelatedCollection returns the collection for this end of the association.
				// Because both sides share one relationship, adding or removing items changes the
				// StaticIPv4NetworkProfile reference on each StaticIPv4Address.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<StaticIPv4Address>("WellaNor.ManagementModel.StaticIPv4NetworkProfile_StaticIPv4Address", "StaticIPv4Address");
			}
			set
			{
				// Null is ignored, and a non-null collection goes to InitializeRelatedCollection,
				// which attaches the given collection to this entity.
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<StaticIPv4Address>("WellaNor.ManagementModel.StaticIPv4NetworkProfile_StaticIPv4Address", "StaticIPv4Address", value);
				}
			}
		}
		/// <summary>
		/// Follows the same pattern for ranges; the association name must match the one in
		/// StaticIPv4Range so both ends stay linked.
		/// </summary>
		[EdmRelationshipNavigationProperty("WellaNor.ManagementModel", "StaticIPv4NetworkProfile_StaticIPv4Range", "StaticIPv4Range")]
		[XmlIgnore]
		[SoapIgnore]
		[DataMember()]
		public EntityCollection<StaticIPv4Range> StaticIPv4Ranges
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<StaticIPv4Range>("WellaNor.ManagementModel.StaticIPv4NetworkProfile_StaticIPv4Range", "StaticIPv4Range");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<StaticIPv4Range>("WellaNor.ManagementModel.StaticIPv4NetworkProfile_StaticIPv4Range", "StaticIPv4Range", value);
				}
			}
		}
		[EdmRelationshipNavigationProperty("WellaNor.ManagementModel", "HostNicToReservationStaticIPv4NetworkProfile", "HostNicToReservation")]
		[XmlIgnore]
		[SoapIgnore]
		[DataMember()]
		public EntityCollection<HostNicToReservation> HostNicToReservations
		{
			get
			{
				// This association name, unlike the other two, has no underscore between the type
				// names, so copy it exactly when editing this string.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<HostNicToReservation>("WellaNor.ManagementModel.HostNicToReservationStaticIPv4NetworkProfile", "HostNicToReservation");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<HostNicToReservation>("WellaNor.ManagementModel.HostNicToReservationStaticIPv4NetworkProfile", "HostNicToReservation", value);
				}
			}
		}
	}
}
