/*
 * Defines a link entity that pairs one HostNic with one HostReservation, and that can also point
 * at a StaticIPv4NetworkProfile. Its identity is the combination of two Guids, so each pair of
 * reservation and NIC Guids can appear only once. The key setters guard against equal values
 * before reporting changes, while each navigation property reaches its target through the
 * relationship manager by relationship name and role. Each navigation property is paired with a
 * Reference property that exposes the same EntityReference for loading or key access.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;

namespace WellaNor.ManagementModel
{
	[Serializable]
	[DataContract(IsReference=true)]
	[EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="HostNicToReservation")]
	public class HostNicToReservation : EntityObject
	{
		/// <summary>
		/// Both arguments form the key, so the factory needs both Guids. The
		/// StaticIPv4NetworkProfile reference is left unset.
		/// </summary>
		public static HostNicToReservation CreateHostNicToReservation(global::System.Guid hostReservationID, global::System.Guid hostNicID)
		{
			HostNicToReservation hostNicToReservation = new HostNicToReservation();
			hostNicToReservation.HostReservationID = hostReservationID;
			hostNicToReservation.HostNicID = hostNicID;
			return hostNicToReservation;
		}

		/// <summary>
		/// Both HostReservationID and HostNicID carry EntityKeyProperty=true, so together they make
		/// up a two-part key. Two instances with the same two Guids have the same identity.
		/// </summary>
		private System.Guid _HostReservationID;
		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Guid HostReservationID
		{
			get
			{
				return _HostReservationID;
			}
			set
			{
				// The inequality check keeps a same-value assignment from reaching change
				// tracking, which rejects key edits on attached entities.
				if (_HostReservationID != value)
				{
					ReportPropertyChanging("HostReservationID");
					_HostReservationID = StructuralObject.SetValidValue(value);
					ReportPropertyChanged("HostReservationID");
				}
			}
		}

		private System.Guid _HostNicID;
		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Guid HostNicID
		{
			get
			{
				return _HostNicID;
			}
			set
			{
				if (_HostNicID != value)
				{
					ReportPropertyChanging("HostNicID");
					_HostNicID = StructuralObject.SetValidValue(value);
					ReportPropertyChanged("HostNicID");
				}
			}
		}

		/// <summary>
		/// Reads the HostNic end of the HostNic_HostNicToReservation relationship. The result is
		/// null when that end has not been loaded or set.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "HostNic_HostNicToReservation", "HostNic")]
		public HostNic HostNic
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HostNic>("WellaNor.ManagementModel.HostNic_HostNicToReservation", "HostNic").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HostNic>("WellaNor.ManagementModel.HostNic_HostNicToReservation", "HostNic").Value = value;
			}
		}

		/// <summary>
		/// Assigning null does nothing, so a reference that is already set cannot be cleared
		/// through this property.
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMemberAttribute()]
		public EntityReference<HostNic> HostNicReference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HostNic>("WellaNor.ManagementModel.HostNic_HostNicToReservation", "HostNic");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<HostNic>("WellaNor.ManagementModel.HostNic_HostNicToReservation", "HostNic", value);
				}
			}
		}

		/// <summary>
		/// Works the same way as HostNic but through the HostReservation_HostNicToReservation
		/// relationship. Setting it to null detaches the reservation.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "HostReservation_HostNicToReservation", "HostReservation")]
		public HostReservation HostReservation
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HostReservation>("WellaNor.ManagementModel.HostReservation_HostNicToReservation", "HostReservation").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HostReservation>("WellaNor.ManagementModel.HostReservation_HostNicToReservation", "HostReservation").Value = value;
			}
		}

		[BrowsableAttribute(false)]
		[DataMemberAttribute()]
		public EntityReference<HostReservation> HostReservationReference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<HostReservation>("WellaNor.ManagementModel.HostReservation_HostNicToReservation", "HostReservation");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<HostReservation>("WellaNor.ManagementModel.HostReservation_HostNicToReservation", "HostReservation", value);
				}
			}
		}

		/// <summary>
		/// This optional third relationship is absent from the factory, so it is null until
		/// assigned or loaded.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "HostNicToReservationStaticIPv4NetworkProfile", "StaticIPv4NetworkProfile")]
		public StaticIPv4NetworkProfile StaticIPv4NetworkProfile
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StaticIPv4NetworkProfile>("WellaNor.ManagementModel.HostNicToReservationStaticIPv4NetworkProfile", "StaticIPv4NetworkProfile").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StaticIPv4NetworkProfile>("WellaNor.ManagementModel.HostNicToReservationStaticIPv4NetworkProfile", "StaticIPv4NetworkProfile").Value = value;
			}
		}

		[BrowsableAttribute(false)]
		[DataMemberAttribute()]
		public EntityReference<StaticIPv4NetworkProfile> StaticIPv4NetworkProfileReference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<StaticIPv4NetworkProfile>("WellaNor.ManagementModel.HostNicToReservationStaticIPv4NetworkProfile", "StaticIPv4NetworkProfile");
			}
			set
			{
				// A non-null reference initializes the StaticIPv4NetworkProfile end, and null
				// input is ignored.
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<StaticIPv4NetworkProfile>("WellaNor.ManagementModel.HostNicToReservationStaticIPv4NetworkProfile", "StaticIPv4NetworkProfile", value);
				}
			}
		}
	}
}
