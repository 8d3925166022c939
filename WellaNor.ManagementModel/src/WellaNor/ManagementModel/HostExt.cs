/*
 * Defines an entity keyed by a host Guid that carries a required host name, three optional strings
 * and two single-valued relationships: one to Host and one to InterfaceType. The scalar setters
 * pass strings through StructuralObject.SetValidValue with a nullability flag that matches the EDM
 * attribute above each one. The navigation properties keep no fields of their own. Each pair of
 * navigation and Reference properties reads and writes the same EntityReference that the
 * relationship manager holds under one relationship name and role.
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
	[EdmEntityTypeAttribute(NamespaceName="WellaNor.ManagementModel", Name="HostExt")]
	public class HostExt : EntityObject
	{
		/// <summary>
		/// Only the two non-nullable members are set here, so InterfaceTypeId, InterfaceDisplayName
		/// and EndpointName start as null. Passing a null hostName fails inside the HostName
		/// setter.
		/// </summary>
		public static HostExt CreateHostExt(global::System.Guid hostID, global::System.String hostName)
		{
			HostExt hostExt = new HostExt();
			hostExt.HostID = hostID;
			hostExt.HostName = hostName;
			return hostExt;
		}

		private System.Guid _HostID;
		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Guid HostID
		{
			get
			{
				return _HostID;
			}
			set
			{
				// Assigning an unchanged key returns without notifying, which avoids the
				// key-modification check on attached entities.
				if (_HostID != value)
				{
					ReportPropertyChanging("HostID");
					_HostID = StructuralObject.SetValidValue(value);
					ReportPropertyChanged("HostID");
				}
			}
		}

		private System.String _HostName;
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.String HostName
		{
			get
			{
				return _HostName;
			}
			set
			{
				ReportPropertyChanging("HostName");
				// The false flag marks the value as non-nullable, so SetValidValue throws a
				// ConstraintException for null, but an empty string is accepted.
				_HostName = StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("HostName");
			}
		}

		private System.String _InterfaceTypeId;
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String InterfaceTypeId
		{
			get
			{
				return _InterfaceTypeId;
			}
			set
			{
				ReportPropertyChanging("InterfaceTypeId");
				// The true flag lets null through, which matches IsNullable=true on the attribute.
				_InterfaceTypeId = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("InterfaceTypeId");
			}
		}

		private System.String _InterfaceDisplayName;
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String InterfaceDisplayName
		{
			get
			{
				return _InterfaceDisplayName;
			}
			set
			{
				ReportPropertyChanging("InterfaceDisplayName");
				_InterfaceDisplayName = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("InterfaceDisplayName");
			}
		}

		private System.String _EndpointName;
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String EndpointName
		{
			get
			{
				return _EndpointName;
			}
			set
			{
				ReportPropertyChanging("EndpointName");
				_EndpointName = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("EndpointName");
			}
		}

		/// <summary>
		/// The navigation property is left out of XML and SOAP serialization but kept for
		/// DataContract serialization. The relationship name and role strings must match the EDM
		/// model exactly, or the relationship manager cannot resolve the end.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "HostHostExt", "Host")]
		public Host Host
		{
			get
			{
				// Returns the entity at the Host end. This is null when none is related or when it
				// has not been loaded.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Host>("WellaNor.ManagementModel.HostHostExt", "Host").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Host>("WellaNor.ManagementModel.HostHostExt", "Host").Value = value;
			}
		}

		/// <summary>
		/// Gives access to the same EntityReference as Host, so Load or EntityKey can be used on
		/// it. Browsable(false) hides it from designer property grids.
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMemberAttribute()]
		public EntityReference<Host> HostReference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Host>("WellaNor.ManagementModel.HostHostExt", "Host");
			}
			set
			{
				// A null assignment is ignored, so this setter can only initialize the reference
				// and cannot clear it.
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Host>("WellaNor.ManagementModel.HostHostExt", "Host", value);
				}
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("WellaNor.ManagementModel", "HostExtInterfaceType", "InterfaceType")]
		public InterfaceType InterfaceType
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<InterfaceType>("WellaNor.ManagementModel.HostExtInterfaceType", "InterfaceType").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<InterfaceType>("WellaNor.ManagementModel.HostExtInterfaceType", "InterfaceType").Value = value;
			}
		}

		[BrowsableAttribute(false)]
		[DataMemberAttribute()]
		public EntityReference<InterfaceType> InterfaceTypeReference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<InterfaceType>("WellaNor.ManagementModel.HostExtInterfaceType", "InterfaceType");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<InterfaceType>("WellaNor.ManagementModel.HostExtInterfaceType", "InterfaceType", value);
				}
			}
		}
	}
}
