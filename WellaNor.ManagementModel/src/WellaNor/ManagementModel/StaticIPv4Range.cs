/*
 * Holds a named block of static IPv4 addresses, described by begin and end strings, as an Entity
 * Framework entity. Each range is tied to one network profile and to the addresses that belong to
 * it. Scalar properties use the same validate-then-notify setter pattern as the other model
 * entities, and the relationships go through the RelationshipManager. CreateStaticIPv4Range sets
 * only the key and both timestamps.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace WellaNor.ManagementModel
{
	[Serializable()]
	[DataContract(IsReference = true)]
	[EdmEntityType(NamespaceName="WellaNor.ManagementModel", Name="StaticIPv4Range")]
	public class StaticIPv4Range : EntityObject
	{
		/// <summary>
		/// Unlike the address and profile factories, this one requires no string: name, description
		/// and both bounds are nullable and start as null.
		/// </summary>
		public static StaticIPv4Range CreateStaticIPv4Range(global::System.Guid id, global::System.DateTime createdDate, global::System.DateTime lastModifiedDate)
		{
			StaticIPv4Range staticIPv4Range = new StaticIPv4Range();
			staticIPv4Range.ID = id;
			staticIPv4Range.CreatedDate = createdDate;
			staticIPv4Range.LastModifiedDate = lastModifiedDate;
			return staticIPv4Range;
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
				// Only this setter compares before notifying, so reassigning the same ID is
				// silent, while every other setter reports on each assignment.
				if (_ID != value)
				{
					ReportPropertyChanging("ID");
					_ID = StructuralObject.SetValidValue(value);
					ReportPropertyChanged("ID");
				}
			}
		}
		private global::System.String _StaticIPv4RangeName;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.String StaticIPv4RangeName
		{
			get
			{
				return _StaticIPv4RangeName;
			}
			set
			{
				ReportPropertyChanging("StaticIPv4RangeName");
				_StaticIPv4RangeName = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("StaticIPv4RangeName");
			}
		}
		private global::System.String _IPv4RangeDescription;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.String IPv4RangeDescription
		{
			get
			{
				return _IPv4RangeDescription;
			}
			set
			{
				ReportPropertyChanging("IPv4RangeDescription");
				_IPv4RangeDescription = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("IPv4RangeDescription");
			}
		}
		/// <summary>
		/// Both bounds are optional strings with no parsing. Nothing here checks that
		/// BeginIPv4Address is at or below EndIPv4Address, or that the addresses in
		/// StaticIPv4Addresses fall between them.
		/// </summary>
		private global::System.String _BeginIPv4Address;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.String BeginIPv4Address
		{
			get
			{
				return _BeginIPv4Address;
			}
			set
			{
				ReportPropertyChanging("BeginIPv4Address");
				_BeginIPv4Address = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("BeginIPv4Address");
			}
		}
		private global::System.String _EndIPv4Address;
		[EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
		[DataMember()]
		public global::System.String EndIPv4Address
		{
			get
			{
				return _EndIPv4Address;
			}
			set
			{
				ReportPropertyChanging("EndIPv4Address");
				_EndIPv4Address = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("EndIPv4Address");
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
		[EdmRelationshipNavigationProperty("WellaNor.ManagementModel", "StaticIPv4Range_StaticIPv4Address", "StaticIPv4Address")]
		[XmlIgnore]
		[SoapIgnore]
		[DataMember()]
		public EntityCollection<StaticIPv4Address> StaticIPv4Addresses
		{
			get
			{
				// Items added here become linked to this range. Each StaticIPv4Address then
				// reports it through its StaticIPv4Range property, because both read the same
				// association.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<StaticIPv4Address>("WellaNor.ManagementModel.StaticIPv4Range_StaticIPv4Address", "StaticIPv4Address");
			}
			set
			{
				// Null is ignored; otherwise InitializeRelatedCollection attaches the given
				// collection to this entity.
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<StaticIPv4Address>("WellaNor.ManagementModel.StaticIPv4Range_StaticIPv4Address", "StaticIPv4Address", value);
				}
			}
		}
		/// <summary>
		/// StaticIPv4NetworkProfile.StaticIPv4Ranges reads this same association. So a range has at
		/// most one profile through this property, while a profile can list many ranges.
		/// </summary>
		[EdmRelationshipNavigationProperty("WellaNor.ManagementModel", "StaticIPv4NetworkProfile_StaticIPv4Range", "StaticIPv4NetworkProfile")]
		[XmlIgnore]
		[SoapIgnore]
		[DataMember()]
		public StaticIPv4NetworkProfile StaticIPv4NetworkProfile
		{
			get
			{
				// Returns null until a profile is attached or loaded. Assigning null here clears
				// the link, whereas the Reference setter below ignores null.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StaticIPv4NetworkProfile>("WellaNor.ManagementModel.StaticIPv4NetworkProfile_StaticIPv4Range", "StaticIPv4NetworkProfile").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StaticIPv4NetworkProfile>("WellaNor.ManagementModel.StaticIPv4NetworkProfile_StaticIPv4Range", "StaticIPv4NetworkProfile").Value = value;
			}
		}
		[BrowsableAttribute(false)]
		[DataMember()]
		public EntityReference<StaticIPv4NetworkProfile> StaticIPv4NetworkProfileReference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StaticIPv4NetworkProfile>("WellaNor.ManagementModel.StaticIPv4NetworkProfile_StaticIPv4Range", "StaticIPv4NetworkProfile");
			}
			set
			{
				// A non-null reference is attached via InitializeRelatedReference, and a null one
				// is skipped so the existing link survives.
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<StaticIPv4NetworkProfile>("WellaNor.ManagementModel.StaticIPv4NetworkProfile_StaticIPv4Range", "StaticIPv4NetworkProfile", value);
				}
			}
		}
	}
}
