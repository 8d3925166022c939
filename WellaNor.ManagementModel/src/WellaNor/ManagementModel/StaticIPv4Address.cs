/*
 * Holds one static IPv4 address record as an Entity Framework entity, mapped to the conceptual
 * type named in its EdmEntityType attribute. Each scalar property keeps its value in a private
 * field and checks it through StructuralObject.SetValidValue. Each write sits between
 * ReportPropertyChanging and ReportPropertyChanged so the change tracker records it. Three
 * navigation properties reach the owning network profile, range and virtual machine through the
 * shared RelationshipManager, and each has a Reference property exposing the same association end.
 * CreateStaticIPv4Address fills the non-nullable columns so a new instance can be saved.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace WellaNor.ManagementModel
{
	/// <summary>
	/// IsReference=true makes the DataContractSerializer write each instance once and refer back to
	/// it. That lets the two-way navigation cycles, such as an address to its profile and back
	/// through the profile's StaticIPv4Addresses, serialize without looping.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference = true)]
	[EdmEntityType(NamespaceName="WellaNor.ManagementModel", Name="StaticIPv4Address")]
	public class StaticIPv4Address : EntityObject
	{
		/// <summary>
		/// Sets exactly the properties mapped with IsNullable=false, so Hostname, IPSortValue,
		/// NetworkInterfaceCardOffset and all relationships stay null. Each assignment runs through
		/// the public setters, so a null iPv4Address makes SetValidValue throw a
		/// ConstraintException before the object is returned.
		/// </summary>
		public static StaticIPv4Address CreateStaticIPv4Address(global::System.Guid id, global::System.String iPv4Address, global::System.Int32 staticIPv4AddressState, global::System.DateTime createdDate, global::System.DateTime lastModifiedDate)
		{
			StaticIPv4Address staticIPv4Address = new StaticIPv4Address();
			staticIPv4Address.ID = id;
			staticIPv4Address.IPv4Address = iPv4Address;
			staticIPv4Address.StaticIPv4AddressState = staticIPv4AddressState;
			staticIPv4Address.CreatedDate = createdDate;
			staticIPv4Address.LastModifiedDate = lastModifiedDate;
			return staticIPv4Address;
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
				// Only the key setter compares first, so reassigning the same Guid raises no
				// notifications. The other setters report a change on every assignment, whether or
				// not the value is equal.
				if (_ID != value)
				{
					ReportPropertyChanging("ID");
					_ID = StructuralObject.SetValidValue(value);
					ReportPropertyChanged("ID");
				}
			}
		}
		private global::System.String _Hostname;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.String Hostname
		{
			get
			{
				return _Hostname;
			}
			set
			{
				// Passing true to SetValidValue allows null, matching IsNullable=true, so clearing
				// the hostname is accepted.
				ReportPropertyChanging("Hostname");
				_Hostname = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Hostname");
			}
		}
		private global::System.String _IPv4Address;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public global::System.String IPv4Address
		{
			get
			{
				return _IPv4Address;
			}
			set
			{
				ReportPropertyChanging("IPv4Address");
				// Passing false makes SetValidValue throw a ConstraintException on null, so this
				// required column cannot be cleared.
				_IPv4Address = StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("IPv4Address");
			}
		}
		/// <summary>
		/// Nullable and set nowhere in this class. Nothing here derives it from IPv4Address, so
		/// callers that want it filled must assign it themselves.
		/// </summary>
		private global::System.Nullable<global::System.Int64> _IPSortValue;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.Nullable<global::System.Int64> IPSortValue
		{
			get
			{
				return _IPSortValue;
			}
			set
			{
				ReportPropertyChanging("IPSortValue");
				_IPSortValue = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("IPSortValue");
			}
		}
		/// <summary>
		/// Stored as a plain Int32; no range or set of allowed values is checked here.
		/// </summary>
		private global::System.Int32 _StaticIPv4AddressState;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
		[DataMember()]
		public global::System.Int32 StaticIPv4AddressState
		{
			get
			{
				return _StaticIPv4AddressState;
			}
			set
			{
				ReportPropertyChanging("StaticIPv4AddressState");
				_StaticIPv4AddressState = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("StaticIPv4AddressState");
			}
		}
		private global::System.Nullable<global::System.Int32> _NetworkInterfaceCardOffset;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.Nullable<global::System.Int32> NetworkInterfaceCardOffset
		{
			get
			{
				return _NetworkInterfaceCardOffset;
			}
			set
			{
				ReportPropertyChanging("NetworkInterfaceCardOffset");
				_NetworkInterfaceCardOffset = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("NetworkInterfaceCardOffset");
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
				_LastModifiedDate = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("LastModifiedDate");
			}
		}
		[EdmRelationshipNavigationProperty("WellaNor.ManagementModel", "StaticIPv4NetworkProfile_StaticIPv4Address", "StaticIPv4NetworkProfile")]
		[XmlIgnore]
		[SoapIgnore]
		[DataMember()]
		public StaticIPv4NetworkProfile StaticIPv4NetworkProfile
		{
			get
			{
				// GetRelatedReference returns the same EntityReference that
				// StaticIPv4NetworkProfileReference exposes. Reading Value gives null until the
				// related profile is attached or loaded, and assigning Value here, including null,
				// changes that one association end.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StaticIPv4NetworkProfile>("WellaNor.ManagementModel.StaticIPv4NetworkProfile_StaticIPv4Address", "StaticIPv4NetworkProfile").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StaticIPv4NetworkProfile>("WellaNor.ManagementModel.StaticIPv4NetworkProfile_StaticIPv4Address", "StaticIPv4NetworkProfile").Value = value;
			}
		}
		[BrowsableAttribute(false)]
		[DataMember()]
		public EntityReference<StaticIPv4NetworkProfile> StaticIPv4NetworkProfileReference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StaticIPv4NetworkProfile>("WellaNor.ManagementModel.StaticIPv4NetworkProfile_StaticIPv4Address", "StaticIPv4NetworkProfile");
			}
			set
			{
				// A null assignment is ignored and leaves the current reference in place. A
				// non-null one is handed to InitializeRelatedReference, which attaches the given
				// reference to this entity.
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<StaticIPv4NetworkProfile>("WellaNor.ManagementModel.StaticIPv4NetworkProfile_StaticIPv4Address", "StaticIPv4NetworkProfile", value);
				}
			}
		}
		/// <summary>
		/// The association and role strings here and in StaticIPv4RangeReference must match the
		/// model and StaticIPv4Range.StaticIPv4Addresses, which uses the same association name from
		/// the other end.
		/// </summary>
		[EdmRelationshipNavigationProperty("WellaNor.ManagementModel", "StaticIPv4Range_StaticIPv4Address", "StaticIPv4Range")]
		[XmlIgnore]
		[SoapIgnore]
		[DataMember()]
		public StaticIPv4Range StaticIPv4Range
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StaticIPv4Range>("WellaNor.ManagementModel.StaticIPv4Range_StaticIPv4Address", "StaticIPv4Range").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StaticIPv4Range>("WellaNor.ManagementModel.StaticIPv4Range_StaticIPv4Address", "StaticIPv4Range").Value = value;
			}
		}
		[BrowsableAttribute(false)]
		[DataMember()]
		public EntityReference<StaticIPv4Range> StaticIPv4RangeReference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StaticIPv4Range>("WellaNor.ManagementModel.StaticIPv4Range_StaticIPv4Address", "StaticIPv4Range");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<StaticIPv4Range>("WellaNor.ManagementModel.StaticIPv4Range_StaticIPv4Address", "StaticIPv4Range", value);
				}
			}
		}
		/// <summary>
		/// Follows the same pattern as the other navigation properties, for the association to a
		/// virtual machine. XmlIgnore and SoapIgnore keep the related entity out of XML and SOAP
		/// serialization, while DataMember keeps it in data contract output.
		/// </summary>
		[EdmRelationshipNavigationProperty("WellaNor.ManagementModel", "VirtualMachine_StaticIPv4Address", "VirtualMachine")]
		[XmlIgnore]
		[SoapIgnore]
		[DataMember()]
		public VirtualMachine VirtualMachine
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachine>("WellaNor.ManagementModel.VirtualMachine_StaticIPv4Address", "VirtualMachine").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachine>("WellaNor.ManagementModel.VirtualMachine_StaticIPv4Address", "VirtualMachine").Value = value;
			}
		}
		[BrowsableAttribute(false)]
		[DataMember()]
		public EntityReference<VirtualMachine> VirtualMachineReference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<VirtualMachine>("WellaNor.ManagementModel.VirtualMachine_StaticIPv4Address", "VirtualMachine");
			}
			set
			{
				// As with the other Reference setters, null is ignored rather than clearing the
				// relationship; clear it by assigning null to VirtualMachine instead.
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<VirtualMachine>("WellaNor.ManagementModel.VirtualMachine_StaticIPv4Address", "VirtualMachine", value);
				}
			}
		}
	}
}
