/*
 * Defines an entity for a host NIC with a Guid key, a required name and three optional strings. It
 * belongs to one Host and owns two collections, of VMToNetwork and HostNicToReservation entities.
 * Scalar values live in private fields behind change-reporting setters. Every relationship member
 * instead goes through the relationship manager, using relationship names that must match the EDM
 * model. The HostNicToReservation collection is the reverse side of the HostNic reference on
 * HostNicToReservation, because both use the HostNic_HostNicToReservation relationship.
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
	[EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="HostNic")]
	public class HostNic : EntityObject
	{
		/// <summary>
		/// Sets only the key and the required name. HostNicUniqueID, NetworkName and MacID stay
		/// null until assigned, and a null hostNicName throws in the setter.
		/// </summary>
		public static HostNic CreateHostNic(global::System.Guid hostNicID, global::System.String hostNicName)
		{
			HostNic hostNic = new HostNic();
			hostNic.HostNicID = hostNicID;
			hostNic.HostNicName = hostNicName;
			return hostNic;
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
		/// Nullable strings use SetValidValue(value, true), so null, empty and any other text are
		/// all stored without a check.
		/// </summary>
		private System.String _HostNicUniqueID;
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String HostNicUniqueID
		{
			get
			{
				return _HostNicUniqueID;
			}
			set
			{
				ReportPropertyChanging("HostNicUniqueID");
				_HostNicUniqueID = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("HostNicUniqueID");
			}
		}

		private System.String _HostNicName;
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.String HostNicName
		{
			get
			{
				return _HostNicName;
			}
			set
			{
				ReportPropertyChanging("HostNicName");
				// Passing false makes SetValidValue reject null with a ConstraintException.
				_HostNicName = StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("HostNicName");
			}
		}

		private System.String _NetworkName;
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String NetworkName
		{
			get
			{
				return _NetworkName;
			}
			set
			{
				ReportPropertyChanging("NetworkName");
				_NetworkName = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("NetworkName");
			}
		}

		private System.String _MacID;
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String MacID
		{
			get
			{
				return _MacID;
			}
			set
			{
				ReportPropertyChanging("MacID");
				_MacID = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("MacID");
			}
		}

		/// <summary>
		/// Assigning a Host here changes the same EntityReference that HostReference exposes.
		/// Assigning null clears the relationship, unlike the HostReference setter.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "Host_HostNic", "Host")]
		public Host Host
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Host>("WellaNor.ManagementModel.Host_HostNic", "Host").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Host>("WellaNor.ManagementModel.Host_HostNic", "Host").Value = value;
			}
		}

		/// <summary>
		/// The null guard means that writing null to HostReference leaves the existing reference
		/// unchanged.
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMemberAttribute()]
		public EntityReference<Host> HostReference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Host>("WellaNor.ManagementModel.Host_HostNic", "Host");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Host>("WellaNor.ManagementModel.Host_HostNic", "Host", value);
				}
			}
		}

		/// <summary>
		/// This collection is obtained on demand for the VMToNetwork role and is never null. A null
		/// assignment to the setter is skipped.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "HostNic_VMToNetwork", "VMToNetwork")]
		public EntityCollection<VMToNetwork> VMToNetworks
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<VMToNetwork>("WellaNor.ManagementModel.HostNic_VMToNetwork", "VMToNetwork");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<VMToNetwork>("WellaNor.ManagementModel.HostNic_VMToNetwork", "VMToNetwork", value);
				}
			}
		}

		/// <summary>
		/// Holds the link entities that tie this NIC to host reservations. Each item's HostNic
		/// reference points back here through the same relationship.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "HostNic_HostNicToReservation", "HostNicToReservation")]
		public EntityCollection<HostNicToReservation> HostNicToReservations
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<HostNicToReservation>("WellaNor.ManagementModel.HostNic_HostNicToReservation", "HostNicToReservation");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<HostNicToReservation>("WellaNor.ManagementModel.HostNic_HostNicToReservation", "HostNicToReservation", value);
				}
			}
		}
	}
}
